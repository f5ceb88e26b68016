/*
 * Declares a content type row that holds an application label and a model name under
 * ContentTypeId.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	public class ContentType :  Model<ContentType>
	{
		[PrimaryKey]
		public int ContentTypeId { get; set; }
		public string AppLabel { get; set; }
		public string Model { get; set; }
	}
}
