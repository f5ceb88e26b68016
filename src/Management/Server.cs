/*
 * Declares a server entry with its name, IP, database port, user and password, each stored as text
 * of up to 100 characters, plus IsFull and IsActive flags and an added date.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Management
{
	public class Server :  Model<Server>
	{
		[PrimaryKey]
		public int ServerId { get; set; }
		[Column(maximumlength:  100 )]
		public string ServerName { get; set; }
		[Column(maximumlength:  100 )]
		public string IP { get; set; }
		[Column(maximumlength:  100 )]
		public string DBPort { get; set; }
		[Column(maximumlength:  100 )]
		public string DBUser { get; set; }
		[Column(maximumlength:  100 )]
		public string DBPasssword { get; set; }
		[Column(isnullable: true, defaultvalue: "0" )]
		public bool? IsFull { get; set; }
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool? IsActive { get; set; }
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateAdded { get; set; }
	}
}
