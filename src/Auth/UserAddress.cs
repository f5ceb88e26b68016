/*
 * Declares an address record keyed by AddressId and owned by one UserProfile.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Auth
{
	public class UserAddress
    {
		[PrimaryKey]
		public int AddressId { get; set; }
		[ForeignKey]
		[Column(false)]
		public UserProfile UserProfile { get; set; }
	}
}
