using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	/// <summary>
	/// template setting store information related to table template have semicolone between data (this data is sertialized)
	/// </summary>
	public class TemplateSetting :  Model<TemplateSetting>
	{
		/// <summary>
		/// Id setting id
		/// </summary>
		[PrimaryKey]
		public int SettingId { get; set; }

		/// <summary>
		/// TemplateId template Id unique identity
		/// </summary>
		[ForeignKey]
		public Template Template { get; set; }

		/// <summary>
		/// Type : type of sertialize data
		/// </summary>
		public string Type { get; set; }

		/// <summary>
		/// FileName : file name
		/// </summary>
		public string FileName { get; set; }

		/// <summary>
		/// IsChoosen : is choosen now
		/// </summary>
		public bool IsChoosen { get; set; }

		/// <summary>
		/// DateAdded : date added to display
		/// </summary>
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateAdded { get; set; }

		/// <summary>
		/// IsActive : is active to show
		/// </summary>
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool? IsActive { get; set; }
	}
}
