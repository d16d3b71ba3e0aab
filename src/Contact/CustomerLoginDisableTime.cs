/*
 * Holds a generated Id, the CustId it concerns, a failure count and a time. With no SubscribeId,
 * it is found by CustId alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// Lockout record of a customer after failed logins.
    /// </summary>
    public class CustomerLoginDisableTime
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public int CustId { get; set; }

        /// <summary>
        /// ErrorCount is a plain int counter.
        /// </summary>
        public int ErrorCount { get; set; }

        public DateTime DisabledTime { get; set; }

        #endregion
    }
}
