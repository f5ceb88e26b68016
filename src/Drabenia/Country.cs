/*
 * Declares a country keyed by CountryId, whose name carries no declared length limit.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	public class Country :  Model<Country>
	{
		[PrimaryKey]
		public int CountryId { get; set; }
		public string CountryName { get; set; }
	}
}
