using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Database.Model.POS;
namespace Database.Model.POS
{
    /// <summary>
    /// Header
    /// </summary>
    public class POSOrder
    {
        /// <summary>
        /// Surrogate primary key for the order
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        /// <summary>
        /// SDSHOP00000001
        /// </summary>
        public string DocNo { get; set; }
        /// <summary>
        /// Tran Date
        /// </summary>
        public DateTime DocDate { get; set; }
        /// <summary>
        /// Posted Date
        /// </summary>
        public DateTime PostedDate { get; set; }
        /// <summary>
        /// Tax Date
        /// </summary>
        public DateTime TaxDate { get; set; }
        /// <summary>
        /// ShopId
        /// </summary>
        public int ShopId { get; set; }
        /// <summary>
        /// SessionId
        /// </summary>
        public int SessionId { get; set; }
        /// <summary>
        /// TableID
        /// </summary>
        public int TableId { get; set; }
        /// <summary>
        /// Table Name
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// No of Guest
        /// </summary>
        public int NoOfGuest { get; set; }
        /// <summary>
        /// Foreign Key for Customer
        /// </summary>
        public int CustId { get; set; }
        /// <summary>
        /// Customer Name
        /// </summary>
        public string CustName { get; set; }
        /// <summary>
        /// Attention to
        /// </summary>
        public string? Attention { get; set; }
        /// <summary>
        /// Agent
        /// </summary>
        public string Agent { get; set; }
        /// <summary>
        /// Terms
        /// </summary>
        public string? Terms { get; set; }
        /// <summary>
        /// Description/Notes
        /// </summary>
        public string? Description { get; set; }
        /// <summary>
        /// Reject / Cancelled invoice to be removed from account in financial
        /// </summary>
        public bool Cancelled { get; set; }
        /// <summary>
        /// Doc Amount
        /// </summary>
        public decimal DocAmount { get; set; }

        #region Payment Summary

        /// <summary>
        /// Paid Amount
        /// </summary>
        public decimal D_Amount { get; set; }
        /// <summary>
        /// Paid Method - Cash/Cheque/Card/Other
        /// </summary>
        public string? D_PaymentMethod { get; set; }
        /// <summary>
        /// Cheque No
        /// </summary>
        public string? D_ChequeNo { get; set; }
        /// <summary>
        /// Bank Charge
        /// </summary>
        public decimal D_BankCharge { get; set; }

        #endregion Payment Summary

        /// <summary>
        /// Printing Count
        /// </summary>
        public int PrintCount { get; set; }

        /// <summary>
        /// Update Count
        /// </summary>
        public int UpdateCount { get; set; }

        /// <summary>
        /// Unqiue key for each Sales Type that needed.
        /// </summary>
        public int SalesTypeId { get; set; }

        /// <summary>
        /// Audit StampData
        /// </summary>
        public String CreatedBy { get; set; }

        /// <summary>
        /// Audit stamp fields; CDate and MDate are stored as TIMESTAMP(0) by POSOrderConfiguration,
        /// so any fractional seconds are dropped on save and a reloaded value may differ from the
        /// one held in memory.
        /// </summary>
        public DateTime CDate { get; set; }
        /// <summary>
        /// ModifiedBy is limited to 20 characters in the mapping, the same as CreatedBy; a longer
        /// user name fails on save rather than being cut short.
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// MDate is not touched by anything in this class, so whichever code saves the order is
        /// responsible for setting it on each update.
        /// </summary>
        public DateTime MDate { get; set; }
        /// <summary>
        /// SubscribeId is carried on every POS table and mapped as INT; queries need to filter on
        /// it so that rows from different subscribers stay apart.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
