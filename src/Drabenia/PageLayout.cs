/*
 * Declares a layout file that belongs to a Template; ToString shows LayoutTitle and UniqueKey
 * returns LayoutFile.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	public class PageLayout :  Model<PageLayout>
	{
		[PrimaryKey]
		public int LayoutId { get; set; }
		/// <summary>
		/// Unlike every other ForeignKey in these models, this one is given the "CASCADE" argument.
		/// </summary>
		[ForeignKey("CASCADE")]
		public Template Template { get; set; }
		public string LayoutFile { get; set; }
		public string LayoutTitle { get; set; }

		public override string ToString()
		{
			return this.LayoutTitle;
		}

        public string UniqueKey()
        {
            return this.LayoutFile;
        }
    }
}
