/*
 * Holds a generated Id, the MerchantId it concerns, a failure count and a time. With no
 * SubscribeId, it is found by MerchantId alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// Lockout record of a merchant after failed logins.
    /// </summary>
    public class MerchantLoginDisableTime
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// This holds the MerchantId of a Merchant, by value only.
        /// </summary>
        public int MerchantId { get; set; }

        public int ErrorCount { get; set; }

        public DateTime DisabledTime { get; set; }

        #endregion
    }
}
