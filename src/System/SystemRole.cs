/*
 * Plain entity class for role rows; SystemRoleConfiguration caps its text columns and makes
 * RoleName and Description NOT NULL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.System
{
    public class SystemRole
    {
        #region Properties

        /// <summary>
        /// Because the key is marked as store-generated, EF Core reads the new RoleId back after
        /// SaveChanges.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RoleId { get; set; }

        public string RoleName { get; set; }

        public string Description { get; set; }

        public int SystemType { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CDate { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime MDate { get; set; }

        #endregion
    }
}
