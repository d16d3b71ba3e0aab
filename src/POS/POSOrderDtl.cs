using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Database.Model.POS;

namespace Database.Model.POS
{
    /// <summary>
    /// Detail Table
    /// </summary>
    public class POSOrderDtl
    {
        /// <summary>
        /// Surrogate Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int DtlKey { get; set; }
        /// <summary>
        /// Foreign Key to Header
        /// </summary>
        public int DocKey { get; set; }
        /// <summary>
        /// Sequence
        /// </summary>
        public int Seq { get; set; }
        /// <summary>
        /// Item Key Stored as Surrogate Primary Key/Unique Reference Key
        /// </summary>
        public int ItemKey { get; set; }
        /// <summary>
        /// Item Code - Raw String Storage
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// Item Description - Raw String Storage
        /// </summary>
        public string ItemDesc { get; set; }
        /// <summary>
        /// Quantity
        /// </summary>
        public decimal QTY { get; set; }
        /// <summary>
        /// UOM - Raw Storage
        /// </summary>
        public string UOM { get; set; }
        /// <summary>
        /// Unit Price
        /// </summary>
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Total Amount (Qty * UnitPrice)
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// Original Price
        /// </summary>
        public decimal OriUnitPrice { get; set; }
        /// <summary>
        /// Discountable Per Line in Percentage
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// Purchase Unit Cost
        /// </summary>
        public decimal InitialPurchaseCost { get; set; }
        /// <summary>
        /// Used to store From which docType initial Progress . e.g. PreInvoice or DO
        /// </summary>
        public string? FromDocType { get; set; }
        /// <summary>
        /// Used to store From which docKey initial Progress . e.g. PreInvoice or DO
        /// </summary>
        public int FromDocKey { get; set; }
        /// <summary>
        /// Used to store From which document Line Process . e.g. PreInvoice or DO
        /// </summary>
        public int FromDtlKey { get; set; }
        /// <summary>
        /// Tax Rate
        /// </summary>
        public string? TaxRate { get; set; }
        /// <summary>
        /// Tax Amount
        /// </summary>
        public decimal TaxAmount { get; set; }

        /// <summary>
        /// Soft Deleted Flagging, to Indicate this is one is Deleted.
        /// </summary>
        public bool DeletedFlag { get; set; }
        /// <summary>
        /// Deleted By
        /// </summary>
        public string? DeletedBy { get; set; }
        /// <summary>
        /// Data Stamping
        /// </summary>
        public string CreatedBy { get; set; }

        public DateTime CDate { get; set; }
        /// <summary>
        /// ModifiedBy is separate from DeletedBy; a soft delete sets DeletedFlag and DeletedBy
        /// while the row itself stays in the table.
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// MDate shows the last change to this line, which can differ from the header's MDate when
        /// only some lines are edited.
        /// </summary>
        public DateTime MDate { get; set; }
        /// <summary>
        /// SubscribeId should match the one on the header row referenced by DocKey, since nothing
        /// in this class enforces that link.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
