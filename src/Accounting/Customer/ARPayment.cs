/*
 * Maps a customer payment document to a table row: number and dates, customer id, code and name,
 * payment method, cheque number, receiving bank id, bank charge, document amount and the amount
 * not yet applied, plus flags, counters and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Accounting.Customer
{
    public class ARPayment
    {
        /// <summary>
        /// The database fills in this identity key on insert, so leave it at 0 for a new payment.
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
        public bool IsNonRefundAble { get; set; }
        public string? PaymentMethod { get; set; }
        public string? ChequeNumber { get; set; }
        public int ReceiveBankId { get; set; }
        public decimal BankCharge { get; set; }
        public decimal DocAmount { get; set; }
        /// <summary>
        /// UnAppliedAmount is stored as its own value, and nothing in this class derives it from
        /// DocAmount.
        /// </summary>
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
