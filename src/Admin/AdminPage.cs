/*
 * Declares an admin page entry whose parent is held in PageFatherId as a plain int rather than as
 * a ForeignKey reference, and whose position comes from OrderBy.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Admin
{
	public class AdminPage :  Model<AdminPage>
	{
        [PrimaryKey]
        public int AdminPageId { get; set; }
        public string PageName { get; set; }
        public string PageTitle { get; set; }
        public int PageFatherId { get; set; }
        [Column(isnullable: false, defaultvalue: "1")]
        public bool IsFile { get; set; }
        public string Icon { get; set; }
        public int OrderBy { get; set; }
    }
}
