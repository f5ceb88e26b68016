/*
 * Declares a city with its name and a foreign key to the Country it belongs to.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	public class City :  Model<City>
	{
		[PrimaryKey]
		public int CityId { get; set; }
		public string CityName { get; set; }
		[ForeignKey]
		public Country Country { get; set; }
	}
}
