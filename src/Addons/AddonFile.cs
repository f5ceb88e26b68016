/*
 * Declares a widget file belonging to one Addon and keyed by WidgetId, with three required names
 * of up to 150 characters and a per-page count.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Addons
{
	public class AddonFile :  Model<AddonFile>
	{
		[PrimaryKey]
		public int WidgetId { get; set; }
		[ForeignKey]
		public Addon Addon { get; set; }
		[Column(isnullable: false, maximumlength: 150)]
		public string ComponentName { get; set; }
		[Column(isnullable: false, maximumlength: 150)]
		public string WidgetFile { get; set; }
		[Column(isnullable: false, maximumlength: 150)]
		public string WidgetName { get; set; }
		/// <summary>
		/// Has no Column attribute and so no declared default; a new instance starts at 0.
		/// </summary>
		public int CountPerPage { get; set; }
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateAdded { get; set; }
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool? IsActive { get; set; }
	}
}
