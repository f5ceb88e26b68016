/*
 * Links a widget (AddonFile) and a sub-widget (AddonSubFile) to a Page at a named location,
 * positioned by OrderBy.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Addons
{
	public class AddonPage :  Model<AddonPage>
	{
		[PrimaryKey]
		public int AddonPageId { get; set; }
		[Column(false, maximumlength: 100)]
		public string AddonsLocation { get; set; }
		[Column(false, defaultvalue: "0")]
		public int OrderBy { get; set; }
		/// <summary>
		/// These Column attributes name the keys WidgetId and SubWidgetId, which are the primary
		/// key names of AddonFile and AddonSubFile.
		/// </summary>
		[ForeignKey]
		[Column("WidgetId")]
		public AddonFile AddonFile { get; set; }
		[ForeignKey]
		[Column("SubWidgetId")]
		public AddonSubFile AddonSubFile { get; set; }
		[ForeignKey]
		public SyriTec.Models.Drabenia.Page Page { get; set; }
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateAdded { get; set; }
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool? IsActive { get; set; }
	}
}
