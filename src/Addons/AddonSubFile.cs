/*
 * Declares a sub-widget under one AddonFile and one Template, with required file and display names
 * of up to 150 characters and a per-page count.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Addons
{
	public class AddonSubFile :  Model<AddonSubFile>
	{
		[PrimaryKey]
		public int SubWidgetId { get; set; }
		/// <summary>
		/// The property is named Widget rather than AddonFile, but it refers to the AddonFile type.
		/// </summary>
		[ForeignKey]
		public AddonFile Widget { get; set; }
		[ForeignKey]
		public SyriTec.Models.Drabenia.Template Template { get; set; }
		[Column(isnullable: false, maximumlength: 150)]
		public string WidgetFile { get; set; }
		[Column(isnullable: false, maximumlength: 150)]
		public string WidgetName { get; set; }
		public int CountPerPage { get; set; }
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateAdded { get; set; }
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool? IsActive { get; set; }
	}
}
