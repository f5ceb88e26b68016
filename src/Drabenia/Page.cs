using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	/// <summary>
	/// Pages form a tree through PageFatherId, where 0 is the default value, and they are ordered
	/// by OrderBy in menus and views.
	/// </summary>
	public class Page :  Model<Page>
	{
        /// <summary>Page Id</summary>
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>Title that need to show in browser bar in UI.</summary>
        public string PageTitle { get; set; }

        /// <summary>language and country ex. En</summary>
        public string PageLanguage { get; set; }

        /// <summary>page section (Bussiness or drabenia)</summary>
        public string PageSection { get; set; }

        /// <summary>page name</summary>
        public string PageName { get; set; }

        /// <summary>page text (full text with style and script)</summary>
        [Column(maximumlength: 9000)]
        public string PageText { get; set; }

        /// <summary>orderby in menu tree or blockview or etc.</summary>
        [Column(isnullable: true, defaultvalue:"0")]
        public int OrderBy { get; set; }

        /// <summary>is visible or invisible page true is visible and false is invisible in UI</summary>
        [Column(isnullable: false, defaultvalue: "1")]
        public bool PageEnable { get; set; }

        /// <summary>is page related to another page if this is depends to another page in this value is PageId that its dependent to</summary>
        [Column(isnullable: false, defaultvalue: "0")]
        public int PageFatherId { get; set; }

        /// <summary>is this page is menu or not true : is menu and false is not menu</summary>
        [Column(isnullable: false, defaultvalue: "0")]
        public bool IsMenu { get; set; }

        /// <summary>you want this page redirect to another page (if empty page is show not redirect)</summary>
        public string PageRedirect { get; set; }

        /// <summary>page type</summary>
        public string PageType { get; set; }

        /// <summary>this page is detail page or not</summary>
        public bool IsDetailPage { get; set; }

        /// <summary>this page is default for section or not ex. index page is default for which an section</summary>
        public bool IsDefault { get; set; }

        /// <summary>template id</summary>
        [ForeignKey]
        public Template Template { get; set; }

        /// <summary>layout name that using for page view indicator</summary>
        [Column(maximumlength: 100)]
        public string Layout { get; set; }

        /// <summary>LayoutBodyId that used in body page layout</summary>
        public int BodyLayout { get; set; }

        /// <summary>what date added this page</summary>
        [Column(isnullable: true, defaultvalue: "getdate()")]
        public DateTime DateAdded { get; set; }

        /// <summary>
        /// For example, a page titled "Home" with the name "index" renders as "Home (index)".
        /// </summary>
        public override string ToString()
        {
            return $"{PageTitle} ({PageName})";
        }

    }
}
