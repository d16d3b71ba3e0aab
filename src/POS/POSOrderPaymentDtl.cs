using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
    /// <summary>
    /// Used for Split and Grouping Payment for POS Checkout
    /// </summary>
    public class POSOrderPaymentDtl
    {
        /// <summary>
        /// Surrogate Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int DtlKey { get; set; }

        /// <summary>
        /// Foreign Key to POSOrder.DocKey
        /// </summary>
        public int DocKey { get; set; }

        /// <summary>
        /// Cash / Cheque / Card / Bank Transfer etc.
        /// </summary>
        public string PaymentMethodName { get; set; }

        /// <summary>
        /// Payment Amount
        /// </summary>
        public decimal PaymentAmount { get; set; }

        /// <summary>
        /// Data Stamping
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// One order can own several of these rows, one for each part of a split payment; their
        /// PaymentAmount values are meant to add up to the amount paid on the order.
        /// </summary>
        public DateTime CDate { get; set; }
        /// <summary>
        /// PaymentMethodName is stored as plain text rather than as a key, so renaming a
        /// POSPaymentMethod leaves older payment rows unchanged.
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// MDate is the audit stamp for the last change to this payment line.
        /// </summary>
        public DateTime MDate { get; set; }
        /// <summary>
        /// SubscribeId keeps payment lines scoped to one subscriber, in the same way as the header
        /// row they belong to.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
