/*
 * Declares a user account with required name, photo, email and password columns, optional gender,
 * phone, language and direction, and active and super-admin flags; ToString shows the id, user
 * name and email.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Auth
{
	public class UserProfile :  Model<UserProfile>
	{
		[PrimaryKey]
		public int UserId { get; set; }
		[Column(isnullable: false, maximumlength: 500)]
		public string UserName { get; set; }
		[Column(isnullable: false, maximumlength: 250)]
		public string FirstName { get; set; }
		[Column(isnullable: false, maximumlength: 250)]
		public string LastName { get; set; }
		[Column(isnullable: false, maximumlength: 250)]
		public string ThumbPhoto { get; set; }
		[Column(isnullable: false, maximumlength: 250)]
		public string Email { get; set; }
		[Column(isnullable: false, maximumlength: 250)]
		public string Password { get; set; }
		[Column(isnullable: true, maximumlength: 6)]
		public string Gender { get; set; }
		[Column(isnullable: true, maximumlength: 100)]
		public string Phone { get; set; }
		[Column(isnullable: true, defaultvalue: "N'en'" )]
		public string Language { get; set; }
		[Column(isnullable: true, defaultvalue: "N'ltr'" )]
		public string Direction { get; set; }
		public DateTime BirthDate { get; set; }
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateAdded { get; set; }
		[Column(isnullable: false, defaultvalue: "1" )]
		public bool IsActive { get; set; }
		/// <summary>
		/// The Column attribute marks it nullable, but the property is a non-nullable bool, so in
		/// code it always holds true or false.
		/// </summary>
		[Column(isnullable: true, defaultvalue: "0" )]
		public bool IsSuperAdmin { get; set; }

		/// <summary>
		/// With UserId 3 this gives "Id:3 - {UserName} - ({Email})" with both values inserted as
		/// they stand; a null value appears as empty text.
		/// </summary>
		public override string ToString()
		{
			return $"Id:{this.UserId} - {this.UserName} - ({this.Email})";
		}
	}
}
