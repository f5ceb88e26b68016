namespace DrabeniaORM.Attributes
{
	/// <summary>
	/// Marks a property whose type is a model: it becomes an integer column that refers to that
	/// model's primary key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ForeignKeyAttribute : Attribute
	{
		public ForeignKeyAttribute(string ondelete = null)
		{
			OnDelete = ondelete;
		}

		/// <summary>
		/// The ON DELETE action, for example CASCADE; none when null.
		/// </summary>
		public string OnDelete { get; set; }
	}
}
