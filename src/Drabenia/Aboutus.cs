using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	/// <summary>
	/// this table stores information related to about us page
	/// </summary>
	public class Aboutus :  Model<Aboutus>
	{
		/// <summary>
		/// Id : Aboutus Id unique identity
		/// </summary>
		[PrimaryKey]
		public int AboutId { get; set; }

		/// <summary>
		/// AboutTitle : about title
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string AboutTitle { get; set; }

		/// <summary>
		/// Email1 : Email1
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Email1 { get; set; }

		/// <summary>
		/// Email2 : Email2
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Email2 { get; set; }

		/// <summary>
		/// Phone1 : Phone Number 1
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Phone1 { get; set; }

		/// <summary>
		/// Phone2 : Phone2
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Phone2 { get; set; }

		/// <summary>
		/// Address1 : Address 1
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Address1 { get; set; }

		/// <summary>
		/// Address2 : Address 2
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Address2 { get; set; }

		/// <summary>
		/// Text1 : text 1
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Text1 { get; set; }

		/// <summary>
		/// Text2 : text 2
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Text2 { get; set; }

		/// <summary>
		/// TextAbout : text about
		/// </summary>
		[Column(maximumlength:  9000 )]
		public string TextAbout { get; set; }

		/// <summary>
		/// DateAdded : date added
		/// </summary>
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateAdded { get; set; }

		/// <summary>
		/// IsActive : is active
		/// </summary>
		[Column(isnullable: false, defaultvalue: "1" )]
		public bool IsActive { get; set; }
	}
}
