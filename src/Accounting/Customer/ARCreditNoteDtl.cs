/*
 * Holds one line of a customer credit note as an Entity Framework entity: an amount with its tax
 * rate and tax amount, an account, a description, a sequence number and creation and change audit
 * fields. The database generates DtlKey, so a new line leaves it at 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Accounting.Customer
{
    public class ARCreditNoteDtl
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
        public string? CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string? ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
