namespace DrabeniaORM.Attributes
{
	/// <summary>
	/// Marks the int property that becomes the table's auto-numbered primary key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PrimaryKeyAttribute : Attribute
	{
	}
}
