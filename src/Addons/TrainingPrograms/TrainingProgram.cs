using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;
using SyriTec.Models.Auth;

namespace SyriTec.Models.Addons.TrainingPrograms
{
	/// <summary>
	/// Readers and OrderBy are non-nullable and default to 0, while the flags are nullable bools.
	/// </summary>
	public class TrainingProgram :  Model<TrainingProgram>
	{
		/// <summary>
		/// Id : program Id
		/// </summary>
		[PrimaryKey]
		public int ProgramId { get; set; }

		/// <summary>
		/// UserId : user Id
		/// </summary>
		[ForeignKey]
		public UserProfile UserProfile { get; set; }

		/// <summary>
		/// ProgramTitle : program title
		/// </summary>
		[Column(maximumlength:  250 )]
		public string ProgramTitle { get; set; }

		/// <summary>
		/// Description : description of program
		/// </summary>
		[Column(maximumlength:  1000 )]
		public string Description { get; set; }

		/// <summary>
		/// Keywords : Keywords in program
		/// </summary>
		[Column(maximumlength:  250 )]
		public string Keywords { get; set; }

		/// <summary>
		/// Summary : summary of program
		/// </summary>
		[Column(maximumlength:  1250 )]
		public string Summary { get; set; }

		/// <summary>
		/// Permalink : Permalink
		/// </summary>
		[Column(maximumlength:  250 )]
		public string Permalink { get; set; }

		/// <summary>
		/// Readers : who read this
		/// </summary>
		[Column(isnullable: false, defaultvalue: "0" )]
		public int Readers { get; set; }

		/// <summary>
		/// OrderBy : order in tree
		/// </summary>
		[Column(isnullable: false, defaultvalue: "0" )]
		public int OrderBy { get; set; }

		/// <summary>
		/// IsHomePage : Is on HomePage
		/// </summary>
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool? IsHomePage { get; set; }

		/// <summary>
		/// IsFixed : Is program fixed
		/// </summary>
		[Column(isnullable: true, defaultvalue: "0" )]
		public bool? IsFixed { get; set; }

		/// <summary>
		/// IsDeleted : Is record deleted
		/// </summary>
		[Column(isnullable: true, defaultvalue: "0" )]
		public bool? IsDeleted { get; set; }

		/// <summary>
		/// IsActive : Is record active
		/// </summary>
		[Column(isnullable: true, defaultvalue: "1" )]
		public bool? IsActive { get; set; }

		/// <summary>
		/// DateAdded : date added
		/// </summary>
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateAdded { get; set; }

		/// <summary>
		/// For example, program 7 titled "Intro" renders as "Id:7 - Intro".
		/// </summary>
		public override string ToString()
		{
			return $"Id:{this.ProgramId} - {this.ProgramTitle}";
		}
	}

}
