namespace SyriTec
{
	/// <summary>
	/// The genders that Gender.GetGenders lists; each name fits the 6-character UserProfile.Gender column.
	/// </summary>
	public enum GenderType
	{
		Male,
		Female
	}
}
