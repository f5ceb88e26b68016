using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;
using SyriTec.Models.Drabenia;

namespace SyriTec.Models.Addons.TrainingPrograms
{
	/// <summary>
	/// One dated run of a training program in one city.
	/// </summary>
	public class TrainingProgramDateLocation :  Model<TrainingProgramDateLocation>
	{
		/// <summary>
		/// Id : Date location Id
		/// </summary>
		[PrimaryKey]
		public int DateLocationId { get; set; }

		/// <summary>
		/// ProgramId : program Id
		/// </summary>
		[ForeignKey]
		public TrainingProgram TrainingProgram { get; set; }

		/// <summary>
		/// CityId : city Id
		/// </summary>
		[ForeignKey]
		public City City { get; set; }

		/// <summary>
		/// DateStart : date start program
		/// </summary>
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateStart { get; set; }

		/// <summary>
		/// DateEnd : date end program
		/// </summary>
		[Column(isnullable: true, defaultvalue: "getdate()" )]
		public DateTime DateEnd { get; set; }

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
	}

}
