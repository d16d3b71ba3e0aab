/*
 * Holds one stock item record as an EF Core entity. It has a code and names, integer links to a
 * stock group and to category keys, stock-control and costing settings, quantity thresholds,
 * sale-channel flags, a balance quantity, a base unit, and a reference cost and price. The
 * database generates its DocKey on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Inventory
{
    //StockItem
    public class StockItem 
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        public string Code { get; set; }
        public string ProductName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The group is held twice, as StockGroupKey and as StockGroupCode, and no navigation
        /// property ties either to StockGroup, so a change of group must set both to keep them in
        /// step.
        /// </summary>
        public int StockGroupKey { get; set; }
        public string StockGroupCode { get; set; }
        public int POSProductCategoryKey { get; set; }
        public int eCommParentCategoryKey { get; set; }
        public int eCommCategoryKey { get; set; }
        public bool IsStockControl { get; set; }
        public int CostingMethod { get; set; }
        public bool IsSerialNumber { get; set; }        
        public string Remark { get; set; }
        /// <summary>
        /// The four threshold fields are decimals, so fractional quantities fit, and nothing here
        /// checks that MinQTY does not exceed MaxQTY.
        /// </summary>
        public decimal MinQTY { get; set; }
        public decimal MaxQTY { get; set; }
        public decimal ReorderLevel { get; set; }
        public decimal ReorderQTY { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsPOS { get; set; }
        public bool IseCommerce { get; set; }
        /// <summary>
        /// BalQTY is a stored figure, so it changes only when it is written and not on its own from
        /// adjustment or receipt lines.
        /// </summary>
        public decimal BalQTY { get; set; }        
        public string AttachmentFile { get; set; }
        public string BaseUOM { get; set; }        
        public decimal RefCost { get; set; }
        public decimal RefPrice { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }

        

    }
}
