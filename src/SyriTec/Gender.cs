/*
 * Lists gender choices built from the GenderType enum, where each option uses the enum member's
 * name as both its value and its title.
 */
namespace SyriTec
{
    public class Gender
    {
        public string Value { get; set; }
        public string Title { get; set; }

        public override string ToString()
        {
            return Title;
        }

        /// <summary>
        /// this is unique key to show
        /// </summary>
        public string UniqueKey()
        {
            return this.Value;
        }

        /// <summary>
        /// Builds a new list on every call, in the order that Enum.GetValues returns the members,
        /// which is sorted by their underlying values.
        /// </summary>
        public static List<Gender> GetGenders()
        {
            List<Gender> retValue = new List<Gender>();

            foreach(var item in Enum.GetValues(typeof(GenderType)))
            {
                retValue.Add(new Gender()
                {
                    Value = item.ToString(),
                    Title = item.ToString()
                });
            }

            return retValue;
        }
    }
}
