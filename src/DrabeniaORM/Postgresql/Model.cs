namespace DrabeniaORM.Postgresql
{
	/// <summary>
	/// The base of every model class; Manage.MakeMigration makes a table for each class that derives from it.
	/// </summary>
	public abstract class Model<T>
	{
	}
}
