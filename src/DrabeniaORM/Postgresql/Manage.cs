/*
 * Builds a PostgreSQL database and its tables from model classes by reflection. MakeMigration
 * first uses the server's "postgres" database to create the named database when it is missing,
 * then connects to that database, defines the getdate and newid helper functions and passes every
 * model type found in the assembly that defines Model<> to MakeTable. MakeTable makes a table's
 * foreign-key targets before the table itself, and a set shared across the whole run keeps each
 * table from being handled twice. Every statement uses IF NOT EXISTS or OR REPLACE, so a second
 * run only adds what is missing.
 */
using System.Reflection;
using DrabeniaORM.Attributes;
using Npgsql;

namespace DrabeniaORM.Postgresql
{
	/// <summary>
	/// Makes the database and one table for each model on the server that the PostgreSQL
	/// settings PGHOST (localhost when unset), PGPORT (5432 when unset), PGUSER and PGPASSWORD name.
	/// </summary>
	public static class Manage
	{
		/// <summary>
		/// Covers the property types that are neither strings nor foreign keys; any other type,
		/// such as int? or Guid, makes the indexer in MakeTable throw KeyNotFoundException.
		/// </summary>
		private static readonly Dictionary<Type, string> SqlTypes = new Dictionary<Type, string>
		{
			{ typeof(int), "integer" },
			{ typeof(bool), "boolean" },
			{ typeof(bool?), "boolean" },
			{ typeof(DateTime), "timestamp" },
			{ typeof(DateTime?), "timestamp" }
		};

		/// <summary>
		/// Creates the database when it is missing, then each missing table and column, the tables
		/// that a foreign key refers to first; running it again changes nothing.
		/// </summary>
		public static void MakeMigration(string databaseName)
		{
			// CREATE DATABASE cannot run inside the database it makes, so the check and the create
			// go through the "postgres" database.
			using (var connection = Connect("postgres"))
			using (var exists = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = @name", connection))
			{
				exists.Parameters.AddWithValue("name", databaseName);
				// ExecuteScalar returns null when the query yields no row, meaning no database has
				// that name.
				if (exists.ExecuteScalar() == null)
					Execute(connection, $"CREATE DATABASE {Quote(databaseName)}");
			}

			using (var connection = Connect(databaseName))
			{
				// The models' default SQL calls getdate() and newid(), which PostgreSQL does not have.
				Execute(connection, "CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp'");
				Execute(connection, "CREATE OR REPLACE FUNCTION newid() RETURNS uuid LANGUAGE sql AS 'SELECT gen_random_uuid()'");
				// Shared by every MakeTable call, so a table that several foreign keys point to,
				// or that is also reached on its own, is built once.
				var made = new HashSet<Type>();
				foreach (var model in typeof(Model<>).Assembly.GetTypes().Where(IsModel))
					MakeTable(connection, model, made);
			}
		}

		/// <summary>
		/// Walks the whole base-type chain, so indirect subclasses and any closed form of
		/// Model&lt;&gt; count, while abstract ones are skipped.
		/// </summary>
		private static bool IsModel(Type type)
		{
			for (var baseType = type.BaseType; baseType != null; baseType = baseType.BaseType)
				if (baseType.IsGenericType && baseType.GetGenericTypeDefinition() == typeof(Model<>))
					return !type.IsAbstract;
			return false;
		}

		private static void MakeTable(NpgsqlConnection connection, Type model, HashSet<Type> made)
		{
			// HashSet.Add returns false for a type already seen, which also stops a model that
			// refers to itself from recursing forever.
			if (!made.Add(model))
				return;
			// The table starts with no columns and gets each one through ADD COLUMN, so the same
			// path adds new properties to an existing table.
			Execute(connection, $"CREATE TABLE IF NOT EXISTS {Quote(model.Name)} ()");
			foreach (var property in model.GetProperties())
			{
				// A property without the attribute gets the defaults: nullable, unlimited length,
				// no default.
				var column = property.GetCustomAttribute<ColumnAttribute>() ?? new ColumnAttribute();
				var foreignKey = property.GetCustomAttribute<ForeignKeyAttribute>();
				var name = column.Name ?? property.Name;
				string type;
				if (foreignKey != null)
				{
					MakeTable(connection, property.PropertyType, made);
					// A property named Template becomes the column TemplateId unless the attribute
					// names it.
					name = column.Name ?? property.Name + "Id";
					type = "integer";
				}
				else if (property.PropertyType == typeof(string))
					type = column.MaximumLength > 0 ? $"varchar({column.MaximumLength})" : "text";
				else
					type = SqlTypes[property.PropertyType];

				// serial replaces the mapped type, but a default is still cast to type.
				var definition = property.IsDefined(typeof(PrimaryKeyAttribute)) ? "serial PRIMARY KEY" : type;
				if (!column.IsNullable)
					definition += " NOT NULL";
				if (column.DefaultValue != null)
					definition += $" DEFAULT ({column.DefaultValue})::{type}";
				if (foreignKey != null)
				{
					// First throws InvalidOperationException when the target model has no
					// [PrimaryKey] property.
					var key = property.PropertyType.GetProperties().First(p => p.IsDefined(typeof(PrimaryKeyAttribute)));
					definition += $" REFERENCES {Quote(property.PropertyType.Name)} ({Quote(key.Name)})";
					if (foreignKey.OnDelete != null)
						definition += " ON DELETE " + foreignKey.OnDelete;
				}
				// An existing column keeps its old definition even if its attributes have changed.
				Execute(connection, $"ALTER TABLE {Quote(model.Name)} ADD COLUMN IF NOT EXISTS {Quote(name)} {definition}");
			}
		}

		/// <summary>
		/// Returns an already opened connection that the caller must dispose; int.Parse throws
		/// FormatException when PGPORT is not a number.
		/// </summary>
		private static NpgsqlConnection Connect(string database)
		{
			var connection = new NpgsqlConnection(new NpgsqlConnectionStringBuilder
			{
				Host = Environment.GetEnvironmentVariable("PGHOST") ?? "localhost",
				Port = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? "5432"),
				Username = Environment.GetEnvironmentVariable("PGUSER"),
				Password = Environment.GetEnvironmentVariable("PGPASSWORD"),
				Database = database
			}.ConnectionString);
			connection.Open();
			return connection;
		}

		private static void Execute(NpgsqlConnection connection, string sql)
		{
			using (var command = new NpgsqlCommand(sql, connection))
				command.ExecuteNonQuery();
		}

		private static string Quote(string name)
		{
			// Quoting keeps names' case and lets keywords such as Group serve as names; an
			// embedded quote is doubled, so a"b becomes "a""b".
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}
	}
}
