/*
 * Holds one line of a stock adjustment, covering item, quantity, unit, price, amount and location,
 * mapped to the StockAdjustmentDtl table by StockAdjustmentDtlConfiguration.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Inventory
{
    public class StockAdjustmentDtl
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DtlKey { get; set; }
        /// <summary>
        /// DocKey is a plain int with no navigation property, so loading a line does not load its
        /// header.
        /// </summary>
        public int DocKey { get; set; }
        public int Seq { get; set; }
        public int ItemKey { get; set; }
        public string ItemCode { get; set; }
        public string ItemDesc { get; set; }
        public decimal QTY { get; set; }
        public string UOM { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Amount is its own stored field, and nothing in this class derives it from QTY and
        /// UnitPrice.
        /// </summary>
        public decimal Amount { get; set; }
        public int LocId { get; set; }
        public string LocCode { get; set; }
        public bool DeletedFlag { get; set; }
        public string DeletedBy { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
