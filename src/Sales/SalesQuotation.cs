/*
 * Entity class for one sales quotation header row. It matches SalesInvoice except that it has no
 * TableName, NoOfGuest or D_Amount members. DocKey is the database-generated key, and non-nullable
 * value members map to NOT NULL columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Sales
{
    public class SalesQuotation
    {
        /// <summary>
        /// With Identity generation, DocKey stays 0 on a new instance and is filled from the
        /// database when SaveChanges inserts the row.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        public string DocNo { get; set; }
        public DateTime DocDate { get; set; }
        public DateTime PostedDate { get; set; }
        public DateTime TaxDate { get; set; }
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
        /// <summary>
        /// Cancelled is a non-nullable bool, so a new quotation starts as false.
        /// </summary>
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
        /// <summary>
        /// DocAmount is the only amount on a quotation; code that reads D_Amount from invoices or
        /// orders has no counterpart here.
        /// </summary>
        public decimal DocAmount { get; set; }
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
