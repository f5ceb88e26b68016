/*
 * Declares an add-on record linked to one Template, with a required name of up to 150 characters,
 * optional version and thumbnail, and flags for purchase and activity.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;
using SyriTec.Models.Drabenia;

namespace SyriTec.Models.Addons
{
	public class Addon :  Model<Addon>
	{
		[PrimaryKey]
		public int AddonId { get; set; }
		[ForeignKey]
		public Template Template { get; set; }
		[Column(isnullable: false, maximumlength:  150 )]
		public string AddonName { get; set; }
		[Column(isnullable: true, maximumlength:  150 )]
		public string Version { get; set; }

		[Column(isnullable: true, maximumlength:  150 )]
		public string Thumb { get; set; }

		/// <summary>
		/// Plain bool with no Column attribute, unlike the nullable IsPurchaseable beside it, so it
		/// has no declared default.
		/// </summary>
		public bool IsPurchased { get; set; }
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool? IsPurchaseable { get; set; }
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateAdded { get; set; }
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool? IsActive { get; set; }
	}
}
