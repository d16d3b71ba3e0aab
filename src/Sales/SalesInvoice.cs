/*
 * Entity class for one sales invoice header row, holding customer fields, a D-prefixed set of
 * contact fields, totals and audit columns. The SalesInvoiceConfiguration in this document maps
 * it, and the attributes below mark its key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Sales
{
    public class SalesInvoice
    {
        /// <summary>
        /// With [Key] and Identity generation, a new instance keeps DocKey at 0 until SaveChanges,
        /// after which EF Core fills in the value the database assigned.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        public string DocNo { get; set; }
        /// <summary>
        /// The DateTime, bool, int and decimal members are non-nullable, so EF Core maps them to
        /// NOT NULL columns and writes an unset one as its default, such as DateTime.MinValue or 0.
        /// </summary>
        public DateTime DocDate { get; set; }
        public DateTime PostedDate { get; set; }
        public DateTime TaxDate { get; set; }
        public string TableName { get; set; }
        public int NoOfGuest { get; set; }
        public int CustId { get; set; }
        public string CustName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string Phone1 { get; set; }
        public string Mobile { get; set; }
        public string Fax1 { get; set; }
        public string Attention { get; set; }
        public string Agent { get; set; }
        public string Terms { get; set; }
        public string Description { get; set; }
        public bool Cancelled { get; set; }
        public string DBranchName { get; set; }
        public string DAddress1 { get; set; }
        public string DAddress2 { get; set; }
        public string DAddress3 { get; set; }
        public string DAddress4 { get; set; }
        public string DAttention { get; set; }
        public string DPhone1 { get; set; }
        public string DMobile { get; set; }
        public string DFax { get; set; }
        public decimal DocAmount { get; set; }
        public decimal D_Amount { get; set; }
        public int PrintCount { get; set; }
        public int UpdateCount { get; set; }
        public int SalesTypeId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
