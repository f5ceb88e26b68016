using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;
using SyriTec.Models.Auth;

namespace SyriTec.Models.Market
{
	/// <summary>
	/// Both the buyer and the card are required foreign keys.
	/// </summary>
	public class Purchase :  Model<Purchase>
	{
		/// <summary>
		/// Id :  purchase Id
		/// </summary>
		[PrimaryKey]
		public int PurchaseId { get; set; }

		/// <summary>
		/// UserId : user Id
		/// </summary>
		[ForeignKey]
		[Column(false)]
		public UserProfile UserProfile { get; set; }

		/// <summary>
		/// CreditCardId : credit cart id
		/// </summary>
		[ForeignKey]
		[Column(false)]
		public CreditCard CreditCard { get; set; }

		/// <summary>
		/// PurchaseType : purchase Type
		/// </summary>
		[Column(isnullable: true, maximumlength:  15 )]
		public string PurchaseType { get; set; }

		/// <summary>
		/// PurchaseName : purchase name
		/// </summary>
		[Column(isnullable: true, maximumlength:  15 )]
		public string PurchaseName { get; set; }

		/// <summary>
		/// TransactionCode : transaction code
		/// </summary>
		[Column(isnullable: true, maximumlength:  200 )]
		public string TransactionCode { get; set; }

		/// <summary>
		/// DateAdded : date added
		/// </summary>
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateAdded { get; set; }
	}
}
