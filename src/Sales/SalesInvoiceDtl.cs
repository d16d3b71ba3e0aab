/*
 * Entity class for one line of a sales invoice, storing the item, quantity, price, tax and
 * From-prefixed references, with DtlKey as its database-generated key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Sales
{
    public class SalesInvoiceDtl
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DtlKey { get; set; }
        /// <summary>
        /// DocKey is a plain int with no foreign-key attribute or navigation, so nothing in this
        /// class enforces that it matches a SalesInvoice DocKey.
        /// </summary>
        public int DocKey { get; set; }
        public int Seq { get; set; }
        public int ItemKey { get; set; }
        public string ItemCode { get; set; }
        public string ItemDesc { get; set; }
        public decimal QTY { get; set; }
        public string UOM { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// TaxRate is text while TaxAmount is decimal, so any calculation from the rate needs
        /// parsing first.
        /// </summary>
        public string TaxRate { get; set; }
        public decimal TaxAmount { get; set; }
        public string Account { get; set; }
        public string FromDocType { get; set; }
        public int FromDocKey { get; set; }
        public int FromDtlKey { get; set; }
        public bool DeletedFlag { get; set; }
        public string DeletedBy { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
