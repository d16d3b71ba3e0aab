/*
 * Entity class for one sales order line, shaped like SalesInvoiceDtl but with an extra
 * InitialPurchaseCost and no Account. DtlKey is database-generated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Sales
{
    public class SalesOrderDtl
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DtlKey { get; set; }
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
        /// Only order lines carry this decimal; invoice and quotation lines have no matching
        /// member.
        /// </summary>
        public decimal InitialPurchaseCost { get; set; }
        public string FromDocType { get; set; }
        /// <summary>
        /// FromDocKey and FromDtlKey are non-nullable ints, so a line with no source holds 0 in
        /// both rather than null.
        /// </summary>
        public int FromDocKey { get; set; }
        public int FromDtlKey { get; set; }
        public string TaxRate { get; set; }
        public decimal TaxAmount { get; set; }
        public bool DeletedFlag { get; set; }
        public string DeletedBy { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
