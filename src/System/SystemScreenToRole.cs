/*
 * Plain entity class for one role's permission flags on one screen. It links them through the
 * RoleId and ScreenId ints, without navigation properties, and SystemScreenToRoleConfiguration
 * maps its columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.System
{
    public class SystemScreenToRole
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ScreenToRoleId { get; set; }

        public int RoleId { get; set; }

        public int ScreenId { get; set; }

        public bool DeleteFlag { get; set; }

        /// <summary>
        /// Every flag is a non-nullable bool, so a flag left unset is saved as false.
        /// </summary>
        public bool CanViewAll { get; set; }

        public bool CanViewAllOwnDepartment { get; set; }

        public bool CanAdd { get; set; }

        public bool CanEdit { get; set; }

        public bool CanDelete { get; set; }

        public int SystemType { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CDate { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime MDate { get; set; }

        #endregion
    }
}
