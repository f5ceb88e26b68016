// Makes the database named on the command line, with a table for each model, and lists the genders.
SyriTec.Manage.MakeMigration(args[0]);
foreach (var gender in SyriTec.Gender.GetGenders())
	Console.WriteLine(gender);
