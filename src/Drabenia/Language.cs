/*
 * Declares a language with a name of up to 100 characters, a code of up to 20 and an icon;
 * ToString shows the name and UniqueKey returns the code.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	public class Language :  Model<Language>
	{
		[PrimaryKey]
		public int LanguageId { get; set; }
		[Column(maximumlength:  100 )]
		public string LanguageName { get; set; }
		[Column(maximumlength:  20 )]
		public string LanguageCode { get; set; }
        public string Icon { get; set; }

		public override string ToString()
		{
			return this.LanguageName;
		}

        public string UniqueKey()
        {
            return LanguageCode;
        }
	}
}
