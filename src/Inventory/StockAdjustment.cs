/*
 * Holds one stock adjustment header as an EF Core entity, mapped to the StockAdjustment table by
 * StockAdjustmentConfiguration. StockAdjustmentDtl rows hold an int DocKey of the same name and
 * type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Inventory
{
    public class StockAdjustment
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        public string DocNo { get; set; }
        /// <summary>
        /// Non-nullable DateTime fields that are never set keep DateTime.MinValue, and that value
        /// is what gets saved.
        /// </summary>
        public DateTime DocDate { get; set; }
        public DateTime PostedDate { get; set; }
        public string Description { get; set; }
        public bool WriteOff { get; set; }
        public bool Cancelled { get; set; }
        public decimal DocAmount { get; set; }
        public string AuthBy { get; set; }
        public string Reason { get; set; }
        public string Remark { get; set; }
        public int PrintCount { get; set; }
        public int UpdateCount { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
        
    }
}
