/*
 * Declares a named user group; ToString returns Name, which is null until it is set.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Auth
{
	public class Group :  Model<Group>
	{
		[PrimaryKey]
		public int GroupId { get; set; }
		public string Name { get; set; }

		public override string ToString()
		{
			return this.Name;
		}
	}
}
