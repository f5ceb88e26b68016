using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Auth
{
	/// <summary>
	/// LogoutDate stays null until the session is logged out.
	/// </summary>
	public class Session :  Model<Session>
	{
		/// <summary>
		/// Id  : session id unique autonumber
		/// </summary>
		[PrimaryKey]
		public int Id { get; set; }

		/// <summary>
		/// SessionCode : session code
		/// </summary>
		[Column(isnullable: true, defaultvalue: "newid()" )]
		public string SessionCode { get; set; }

		/// <summary>
		/// UserId : user id of users table
		/// </summary>
		[ForeignKey]
		[Column(false)]
		public UserProfile UserProfile { get; set; }

		/// <summary>
		/// Email : email of user
		/// </summary>
		[Column(maximumlength:  250 )]
		public string Email { get; set; }
		
		/// <summary>
		/// Password : password
		/// </summary>
		[Column(maximumlength:  250 )]
		public string Password { get; set; }

		/// <summary>
		/// DeviceType : device type
		/// </summary>
		[Column(maximumlength:  250 )]
		public string DeviceType { get; set; }

		/// <summary>
		/// PlatformName : what platform OS is it
		/// </summary>
		[Column(maximumlength:  250 )]
		public string PlatformName { get; set; }

		/// <summary>
		/// PlatformVersion : version of PlatformName
		/// </summary>
		[Column(maximumlength:  250 )]
		public string PlatformVersion { get; set; }

		/// <summary>
		/// PlatformProcessor : processor with ex. X64 CPU
		/// </summary>
		[Column(maximumlength:  250 )]
		public string PlatformProcessor { get; set; }

		/// <summary>
		/// EngineName : engine name like Blink, edge, ...
		/// </summary>
		[Column(maximumlength:  250 )]
		public string EngineName { get; set; }

		/// <summary>
		/// CrawlerName : what crawler
		/// </summary>
		[Column(maximumlength:  250 )]
		public string CrawlerName { get; set; }

		/// <summary>
		/// CrawlerVersion : crawler version
		/// </summary>
		[Column(maximumlength:  250 )]
		public string CrawlerVersion { get; set; }

		/// <summary>
		/// CrawlerIsCrawler : crawler
		/// </summary>
		[Column(maximumlength:  250 )]
		public string CrawlerIsCrawler { get; set; }

		/// <summary>
		/// ConnectionId : connection id
		/// </summary>
		[Column(maximumlength:  250 )]
		public string ConnectionId { get; set; }

		/// <summary>
		/// LocalIPAddress : local IP address
		/// </summary>
		[Column(maximumlength:  500 )]
		public string LocalIPAddress { get; set; }

		/// <summary>
		/// LocalPort : local port
		/// </summary>
		[Column(maximumlength:  250 )]
		public string LocalPort { get; set; }

		/// <summary>
		/// RemoteIpAddress : remote IP Address
		/// </summary>
		[Column(maximumlength:  250 )]
		public string RemoteIpAddress { get; set; }

		/// <summary>
		/// RemotePort : remote port
		/// </summary>
		[Column(maximumlength:  250 )]
		public string RemotePort { get; set; }

		/// <summary>
		/// Host : Host
		/// </summary>
		[Column(maximumlength:  250 )]
		public string Host { get; set; }

		/// <summary>
		/// Path : Path
		/// </summary>
		[Column(maximumlength:  250 )]
		public string Path { get; set; }

		/// <summary>
		/// BrowserName : IE, Mozilla, chrome, ...
		/// </summary>
		[Column(maximumlength:  250 )]
		public string BrowserName { get; set; }

		/// <summary>
		/// BrowserVersion : browser version
		/// </summary>
		[Column(maximumlength:  250 )]
		public string BrowserVersion { get; set; }

		/// <summary>
		/// LoginDate : login date
		/// </summary>
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime LoginDate { get; set; }

		/// <summary>
		/// LogoutDate : logout date
		/// </summary>
		[Column(isnullable: true )]
		public DateTime? LogoutDate { get; set; }

		/// <summary>
		/// IsDelete : if this is delete
		/// </summary>
		public bool IsDelete { get; set; }
	}
}
