/*
 * Holds a user's login details, status, role number and audit fields for one tenant. UserId is
 * generated by the database.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// Login account of a merchant's user, scoped to a tenant by SubscribeId.
    /// </summary>
    public class MerchantUser
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int UserId { get; set; }

        public string Password { get; set; }

        public string NickName { get; set; }

        public string FullName { get; set; }

        public string Email { get; set; }

        public string LastLoginIP { get; set; }

        public DateTime LastLoginAt { get; set; }

        /// <summary>
        /// UserStatus and RoleId are plain ints, with no enum or role table mapped here.
        /// </summary>
        public int UserStatus { get; set; }

        public int RoleId { get; set; }

        public bool IsDeleted { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CDate { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime MDate { get; set; }

        /// <summary>
        /// Users of different tenants are told apart only by this value.
        /// </summary>
        public int SubscribeId { get; set; }

        #endregion
    }
}
