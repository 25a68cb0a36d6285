/*
 * Defines an Entity Framework context exposing role and permission tables, plus a view model
 * carrying permission fields without the key.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace PayRollLORRALOR.Models
{
    public class LORRALORAttendaceShowEntities : DbContext
    {
        public DbSet<tblRole> tblRoles { get; set; }
        public DbSet<tblPermission> tblPermissions { get; set; }
    }

    public class tblRole
    {
        [Key]
        public int pkRoleId { get; set; }
        public string RoleName { get; set; }
    }

    public class tblPermission
    {
        [Key]
        public int pkPermissionId { get; set; }
        /// <summary>
        /// Holds a role's pkRoleId by value only, since no navigation property or foreign key
        /// attribute links it.
        /// </summary>
        public int fkRoleId { get; set; }
        public string PageName { get; set; }
        public bool IsAllowed { get; set; }
    }
}

namespace PayRollLORRALOR.Models.ViewModel
{
    /// <summary>
    /// Mirrors tblPermission except pkPermissionId.
    /// </summary>
    public class PermissionViewModel
    {
        public int fkRoleId { get; set; }
        public string PageName { get; set; }
        public bool IsAllowed { get; set; }
    }
}
