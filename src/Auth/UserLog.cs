/*
 * Records one logged action within a Session: a title, the controller and action names, a message
 * of up to 9000 characters, and the parameters.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Auth
{
	public class UserLog :  Model<UserLog>
	{
		[PrimaryKey]
		public int UserLogId { get; set; }
		[ForeignKey]
		public Session Session { get; set; }
		[Column(maximumlength: 250)]
		public string Title { get; set; }
		[Column(maximumlength: 250)]
		public string ControllerName { get; set; }
		[Column(maximumlength: 250)]
		public string ActionName { get; set; }
		[Column(maximumlength: 9000)]
		public string Message { get; set; }
		[Column(maximumlength: 250)]
		public string Parameters { get; set; }
		[Column(isnullable: true, defaultvalue: "getdate()")]
		public DateTime DateAdded { get; set; }

		/// <summary>
		/// Formats the title followed by the id in brackets; for example, Title "Login" with
		/// UserLogId 7 gives "Login (7)".
		/// </summary>
		public override string ToString()
		{
			return $"{this.Title} ({this.UserLogId})";
		}
	}
}
