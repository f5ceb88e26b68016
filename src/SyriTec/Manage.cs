/*
 * Passes a migration request for the named database on to DrabeniaORM's Postgresql
 * Manage.MakeMigration.
 */
namespace SyriTec;

public static class Manage
{
    public static void MakeMigration(string databaseName)
    {
        DrabeniaORM.Postgresql.Manage.MakeMigration(databaseName);
    }
}
