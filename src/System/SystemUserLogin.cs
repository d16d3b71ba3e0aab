/*
 * Plain entity class for user login rows: a database-generated Id, a string UserId, contact and
 * last-login details, an int UserStatus, an int RoleId and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.System
{
    public class SystemUserLogin
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public string UserId { get; set; }

        public string Name { get; set; }

        public string PassWord { get; set; }

        public string Email { get; set; }

        public string LastLoginIP { get; set; }

        /// <summary>
        /// LastLoginAt is a non-nullable DateTime, so a user who has never signed in still holds a
        /// value, which is DateTime.MinValue if none is set.
        /// </summary>
        public DateTime LastLoginAt { get; set; }

        public int UserStatus { get; set; }

        /// <summary>
        /// RoleId is an int like SystemRole.RoleId, but this class declares no navigation or
        /// relationship to SystemRole.
        /// </summary>
        public int RoleId { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CDate { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime MDate { get; set; }

        #endregion

    }
}
