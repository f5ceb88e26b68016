namespace DrabeniaORM.Attributes
{
	/// <summary>
	/// Sets a column's name, or whether it allows null, its maximum length and its default SQL.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ColumnAttribute : Attribute
	{
		public ColumnAttribute(string name)
		{
			Name = name;
		}

		public ColumnAttribute(bool isnullable = true, int maximumlength = 0, string defaultvalue = null)
		{
			IsNullable = isnullable;
			MaximumLength = maximumlength;
			DefaultValue = defaultvalue;
		}

		public string Name { get; set; }
		public bool IsNullable { get; set; } = true;
		/// <summary>
		/// The varchar length of a string column; 0 leaves it unlimited (text).
		/// </summary>
		public int MaximumLength { get; set; }
		/// <summary>
		/// SQL that runs as written, cast to the column's type.
		/// </summary>
		public string DefaultValue { get; set; }
	}
}
