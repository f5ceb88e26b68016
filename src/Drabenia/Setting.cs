/*
 * Holds a single integer Parameters value, which is set to 1 on every new instance.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;

namespace SyriTec.Models.Drabenia
{
	public class Setting :  Model<Setting>
	{
        public int Parameters { get; set; } = 1;
	}
}
