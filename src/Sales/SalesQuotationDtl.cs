/*
 * Entity class for one sales quotation line holding item, quantity, price and tax, with DtlKey
 * generated by the database.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Sales
{
    public class SalesQuotationDtl
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DtlKey { get; set; }
        /// <summary>
        /// Quotation lines carry no FromDocType, FromDocKey or FromDtlKey, so DocKey and Seq are
        /// their only link and ordering fields, and this class enforces neither.
        /// </summary>
        public int DocKey { get; set; }
        public int Seq { get; set; }
        public int ItemKey { get; set; }
        public string ItemCode { get; set; }
        public string ItemDesc { get; set; }
        /// <summary>
        /// QTY is decimal, so a fractional quantity such as 2.5 is representable.
        /// </summary>
        public decimal QTY { get; set; }
        public string UOM { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Amount { get; set; }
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
