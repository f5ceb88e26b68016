/*
 * Declares a site template with a name, description and thumbnail limited to 100, 500 and 120
 * characters, plus purchase flags; ToString returns TemplateName.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	public class Template :  Model<Template>
	{
		[PrimaryKey]
		public int TemplateId { get; set; }
		[Column(maximumlength: 100)]
		public string TemplateName { get; set; }
		[Column(maximumlength: 500)]
		public string TemplateDescription { get; set; }
		[Column(maximumlength: 120)]
		public string ThumbPhoto { get; set; }
		/// <summary>
		/// Non-nullable and with no declared default, so a new instance starts as false.
		/// </summary>
		public bool IsPurchased { get; set; }
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool? IsPurchaseable { get; set; }

		public override string ToString()
		{
			return this.TemplateName;
		}
	}
}
