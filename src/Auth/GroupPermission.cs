/*
 * Grants a Group a permission code on one AdminPage, pairing two foreign keys with a free-text
 * code.
 */
using DrabeniaORM.Postgresql;
using DrabeniaORM.Attributes;
using SyriTec.Models.Admin;

namespace SyriTec.Models.Auth
{
	public class GroupPermission :  Model<GroupPermission>
	{
		[PrimaryKey]
		public int GroupPermissionId { get; set; }
		[ForeignKey]
		public Group Group { get; set; }
		[ForeignKey]
		public AdminPage AdminPage { get; set; }
		public string PermissonCode { get; set; }
	}
}
