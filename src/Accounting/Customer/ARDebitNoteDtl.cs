/*
 * Holds one customer debit note line as an Entity Framework entity, with the same fields as
 * ARCreditNoteDtl: amount, tax rate and tax amount, account, description, sequence and audit
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Accounting.Customer
{ 
    public class ARDebitNoteDtl
    {
        /// <summary>
        /// The database generates DtlKey, so a new line is added with it left at 0.
        /// </summary>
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
        public string? CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string? ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
