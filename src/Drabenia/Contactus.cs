using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	/// <summary>
	/// One contact message; FullName, Email, Phone and Subject are non-nullable and limited to 100
	/// characters.
	/// </summary>
	public class Contactus :  Model<Contactus>
	{
		/// <summary>
		/// Id : Contactus Id
		/// </summary>
		[PrimaryKey]
		public int ContactusId { get; set; }

		/// <summary>
		/// FullName : full name
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string FullName { get; set; }

		/// <summary>
		/// Email : email address
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Email { get; set; }

		/// <summary>
		/// Phone : phone
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Phone { get; set; }

		/// <summary>
		/// Subject : Subject message
		/// </summary>
		[Column(isnullable: false, maximumlength:  100 )]
		public string Subject { get; set; }

		/// <summary>
		/// Message : text of message
		/// </summary>
		[Column(maximumlength:  9000 )]
		public string Message { get; set; }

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
