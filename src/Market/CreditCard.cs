/*
 * Declares a credit card record keyed by CreditCardId and owned by one UserProfile; Purchase
 * refers to it through a foreign key.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;
using SyriTec.Models.Auth;

namespace SyriTec.Models.Market
{
	public class CreditCard :  Model<CreditCard>
	{
		[PrimaryKey]
		public int CreditCardId { get; set; }
		[ForeignKey]
		[Column(false)]
		public UserProfile UserProfile { get; set; }
	}
}
