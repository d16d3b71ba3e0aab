/*
 * Holds a stock group record with a code, a description, string fields named after sales and
 * purchase transaction kinds, a costing method number and an active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Inventory
{
    public class StockGroup
    {
        /// <summary>
        /// The Identity option makes the database generate DocKey on insert.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Sales { get; set; }
        public string SalesReturned { get; set; }
        public string CashSales { get; set; }
        public string Purchase { get; set; }
        public string CashPurchase { get; set; }
        public string PurchaseReturned { get; set; }
        public string BalanceStock { get; set; }
        /// <summary>
        /// CostingMethod is a plain int with no enum or range here, so any integer is accepted.
        /// </summary>
        public int CostingMethod { get; set; }
        public bool IsActive { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
        
    }
}
