/*
 * Records an amount paid against a subscription, with the date paid and the due date that payment
 * covers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// One payment made for a subscription.
    /// </summary>
    public class MerchantSubscriptionPayment
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// Here SubscribeId is the subscription being paid for.
        /// </summary>
        public int SubscribeId { get; set; }

        public decimal PaymentAmount { get; set; }

        public DateTime PaidDate { get; set; }

        /// <summary>
        /// Each payment keeps its own DueDate, separate from MerchantSubscription.DueDate.
        /// </summary>
        public DateTime DueDate { get; set; }

        #endregion
    }
}
