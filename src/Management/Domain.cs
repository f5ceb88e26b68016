/*
 * Declares a domain tied to one Server by a foreign key, with an Email column of up to 150
 * characters.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Management
{
	public class Domain :  Model<Domain>
	{
		[PrimaryKey]
		public int DomainId { get; set; }
		[ForeignKey]
		public Server Server { get; set; }
		[Column(maximumlength: 150)]
		public string Email { get; set; }
	}
}
