/*
 * Declares a site section with a name, title, description, logo, slogan and script text, a parent
 * held in SectionFatherId, and a foreign key to its default Page.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	public class Section :  Model<Section>
	{
		[PrimaryKey]
		public int SectionId { get; set; }
		[Column(maximumlength: 100)]
		public string SectionName { get; set; }
		[Column(maximumlength: 100)]
		public string SectionTitle { get; set; }
		/// <summary>
		/// The parent section id is kept as a plain int with a default of 0 rather than as a
		/// ForeignKey reference.
		/// </summary>
		[Column(isnullable: false, defaultvalue:"0")]
		public int SectionFatherId { get; set; }
		[Column(maximumlength: 350)]
		public string Description { get; set; }
		[Column(maximumlength:  100 )]
		public string Logo { get; set; }
		[Column(maximumlength: 500)]
		public string Slogan { get; set; }
		[Column(maximumlength:  9000 )]
		public string Script { get; set; }
		[ForeignKey]
		public Page DefaultPage { get; set; }
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool IsLeaf { get; set; }

		public override string ToString()
		{
			return $"{this.SectionTitle} ({this.SectionName})";
		}

		public string UniqueKey()
		{
			return this.SectionName;
		}

	}
}
