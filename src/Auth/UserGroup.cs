/*
 * Joins a UserProfile to a Group and to one GroupPermission through three foreign keys.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Auth
{
	public class UserGroup :  Model<UserGroup>
	{
		[PrimaryKey]
		public int UserGroupId { get; set; }
		[ForeignKey]
		public UserProfile UserProfile { get; set; }
		[ForeignKey]
		public Group Group { get; set; }
		[ForeignKey]
		public GroupPermission GroupPermission { get; set; }
	}
}
