/*
 * Checks the display text and unique keys of the SyriTec models and of the list that
 * Gender.GetGenders returns.
 */
using SyriTec.Models.Addons.TrainingPrograms;
using SyriTec.Models.Auth;
using SyriTec.Models.Drabenia;
using Xunit;

namespace SyriTec.Models.Tests
{
	public class LabelTests
	{
		[Fact]
		public void GetGendersListsEachGenderTypeByName()
		{
			var genders = Gender.GetGenders();

			// Assert.Equal compares the sequences item by item, so the genders must come back in
			// the enum's declared order.
			Assert.Equal(Enum.GetNames<GenderType>(), genders.Select(g => g.Value));
			Assert.Equal(Enum.GetNames<GenderType>(), genders.Select(g => g.ToString()));
			// UserProfile.Gender holds 6 characters.
			Assert.All(genders, g => Assert.True(g.UniqueKey().Length <= 6));
		}

		[Fact]
		public void ModelsRenderTheirLabelsAndKeys()
		{
			// Each assertion fixes the exact format of one model's ToString, spaces and
			// punctuation included.
			Assert.Equal("Id:7 - Intro", new TrainingProgram { ProgramId = 7, ProgramTitle = "Intro" }.ToString());
			Assert.Equal("Home (index)", new Page { PageTitle = "Home", PageName = "index" }.ToString());
			Assert.Equal("Id:3 - sam - (sam@example.com)", new UserProfile { UserId = 3, UserName = "sam", Email = "sam@example.com" }.ToString());
			Assert.Equal("Login (5)", new UserLog { Title = "Login", UserLogId = 5 }.ToString());

			var section = new Section { SectionTitle = "About us", SectionName = "about" };
			Assert.Equal("About us (about)", section.ToString());
			// For these three models the unique key is a different property from the one their
			// label shows.
			Assert.Equal("about", section.UniqueKey());

			var language = new Language { LanguageName = "English", LanguageCode = "en" };
			Assert.Equal("English", language.ToString());
			Assert.Equal("en", language.UniqueKey());

			var layout = new PageLayout { LayoutId = 1, LayoutTitle = "Main", LayoutFile = "_Main.cshtml" };
			Assert.Equal("Main", layout.ToString());
			Assert.Equal("_Main.cshtml", layout.UniqueKey());
		}
	}
}
