/*
 * Holds one customer invoice line as an Entity Framework entity: amount, tax rate and tax amount,
 * account, description, sequence and audit fields, plus a deleted flag and the name of whoever
 * deleted it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Accounting.Customer
{
    public class ARInvoiceDtl
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DtlKey { get; set; }
        public int DocKey { get; set; }
        public int Seq { get; set; }
        public decimal Amount { get; set; }
        public string? TaxRate { get; set; }
        public decimal TaxAmount { get; set; }
        public string? Account { get; set; }
        public string? Description { get; set; }
        public int FromDtlKey { get; set; }
        /// <summary>
        /// Unlike the credit and debit note lines, an invoice line carries DeletedFlag and
        /// DeletedBy, and the flag starts false on a new line.
        /// </summary>
        public bool DeletedFlag { get; set; }
        public string? DeletedBy { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string? ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
