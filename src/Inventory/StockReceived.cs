/*
 * Holds one stock-received document header with the same fields as StockAdjustment apart from its
 * WriteOff flag, and a key that the database generates on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Inventory
{
    public class StockReceived
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        public string DocNo { get; set; }
        public DateTime DocDate { get; set; }
        public DateTime PostedDate { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// DocAmount is a stored total that nothing in this class sums from StockReceivedDtl
        /// amounts, so it stays as last written.
        /// </summary>
        public decimal DocAmount { get; set; }
        public bool Cancelled { get; set; }
        public string AuthBy { get; set; }
        public string Reason { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// PrintCount and UpdateCount start at 0 on a new object, and nothing here increments them.
        /// </summary>
        public int PrintCount { get; set; }
        public int UpdateCount { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
