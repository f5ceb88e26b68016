/*
 * Runs MakeMigration against the server named by the PG settings, inside a new database, then
 * checks the schema through information_schema and inserts rows to test column defaults. Finally
 * it runs the migration again on the same database to show that a second run keeps the existing
 * data.
 */
using Npgsql;
using Xunit;

namespace SyriTec.Models.Tests
{
	public class MigrationTests
	{
		[Fact]
		public void MakeMigrationMakesEachModelTableAndCanRunAgain()
		{
			// The N format gives 32 hex digits with no hyphens, so each run gets its own database
			// with a plain identifier as its name.
			var database = "syritec_test_" + Guid.NewGuid().ToString("N");

			Manage.MakeMigration(database);

			using var connection = new NpgsqlConnection(
				$"Host={Environment.GetEnvironmentVariable("PGHOST") ?? "localhost"};Port={Environment.GetEnvironmentVariable("PGPORT") ?? "5432"};Database={database}");
			connection.Open();
			object Query(string sql, params object[] values)
			{
				using var command = new NpgsqlCommand(sql, connection);
				// The parameters have no names, so they bind by position to $1, $2 and so on.
				foreach (var value in values)
					command.Parameters.Add(new NpgsqlParameter { Value = value });
				return command.ExecuteScalar();
			}
			// Yields the referenced table and its delete rule, such as "Template CASCADE"; NO
			// ACTION is what PostgreSQL reports when ON DELETE was not given.
			string Reference(string table, string column) => (string)Query(
				@"SELECT u.table_name || ' ' || r.delete_rule FROM information_schema.key_column_usage k
				JOIN information_schema.referential_constraints r ON r.constraint_name = k.constraint_name
				JOIN information_schema.constraint_column_usage u ON u.constraint_name = k.constraint_name
				WHERE k.table_name = $1 AND k.column_name = $2", table, column);

			// count(*) is bigint and arrives as a long, hence 29L.
			Assert.Equal(29L, Query("SELECT count(*) FROM information_schema.tables WHERE table_schema = 'public'"));
			// to_regclass gives NULL for a table that does not exist, so this asserts that no
			// UserAddress table was made.
			Assert.Equal(true, Query("SELECT to_regclass('\"UserAddress\"') IS NULL"));
			Assert.Equal("AddonFile NO ACTION", Reference("AddonSubFile", "WidgetId"));
			Assert.Equal("AddonFile NO ACTION", Reference("AddonPage", "WidgetId"));
			Assert.Equal("Template NO ACTION", Reference("Page", "TemplateId"));
			Assert.Equal("Group NO ACTION", Reference("GroupPermission", "GroupId"));
			Assert.Equal("Template CASCADE", Reference("PageLayout", "TemplateId"));
			Assert.Equal("NO", Query("SELECT is_nullable FROM information_schema.columns WHERE table_name = 'Session' AND column_name = 'UserProfileId'"));
			Assert.Equal(6, Query("SELECT character_maximum_length FROM information_schema.columns WHERE table_name = 'UserProfile' AND column_name = 'Gender'"));

			// RETURNING hands back the serial key; the columns not listed take their defaults,
			// which the next three checks read.
			var userId = Query(@"INSERT INTO ""UserProfile"" (""UserName"", ""FirstName"", ""LastName"", ""ThumbPhoto"", ""Email"", ""Password"")
				VALUES ('sam', 'Sam', 'Lee', 'sam.png', 'sam@example.com', 'secret') RETURNING ""UserId""");
			Assert.Equal("en", Query(@"SELECT ""Language"" FROM ""UserProfile"""));
			Assert.Equal(true, Query(@"SELECT ""IsActive"" FROM ""UserProfile"""));
			Assert.Equal(true, Query(@"INSERT INTO ""Session"" (""UserProfileId"") VALUES ($1)
				RETURNING ""SessionCode"" IS NOT NULL AND ""LoginDate"" IS NOT NULL", userId));

			// The second run must leave the Session row in place, so the count stays 1.
			Manage.MakeMigration(database);
			Assert.Equal(1L, Query(@"SELECT count(*) FROM ""Session"""));
		}
	}
}
