/*
 * Maps a customer refund document to a table row with the same fields as ARPayment: number and
 * dates, customer id, code and name, payment method, cheque number, receiving bank id, bank
 * charge, document and unapplied amounts, flags, counters and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Accounting.Customer
{
    public class ARRefund
    {
        /// <summary>
        /// The database assigns DocKey on insert, so a new refund is added with DocKey at 0.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        public string? DocNo { get; set; }
        public DateTime DocDate { get; set; }
        public DateTime PostedDate { get; set; }
        public DateTime TaxDate { get; set; }
        public int ContId { get; set; }
        public string? ContCode { get; set; }
        public string? ContName { get; set; }
        public string? Description { get; set; }
        public string? Agent { get; set; }
        public bool Cancelled { get; set; }
        /// <summary>
        /// Both bool flags default to false on a new refund that does not set them.
        /// </summary>
        public bool IsNonRefundAble { get; set; }
        public string? PaymentMethod { get; set; }
        public string? ChequeNumber { get; set; }
        public int ReceiveBankId { get; set; }
        public decimal BankCharge { get; set; }
        public decimal DocAmount { get; set; }
        public decimal UnAppliedAmount { get; set; }
        public string? FromDocType { get; set; }
        public int PrintCount { get; set; }
        public int UpdateCount { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string? ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
