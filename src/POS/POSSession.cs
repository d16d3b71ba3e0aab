using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Database.Model.POS
{
    /// <summary>
    /// Shift in Filipino context or Session in other context
    /// </summary>
    public class POSSession
    {
        /// <summary>
        /// Identifier
        /// </summary>

        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]

        public int SessionId { get; set; }
        /// <summary>
        /// Unique Session Identifier for Payment Details (Specific Style)
        /// </summary>
        public int SessionKey { get; set; }
        /// <summary>
        /// Shop that the particular Session was from
        /// </summary>
        public int ShopId { get; set; }

        /// <summary>
        /// StaffId if the Payment Method is Identity Method
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// StaffName Snapshot
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// Opening Date
        /// </summary>
        public DateTime OpeningDate { get; set; }
        /// <summary>
        /// LastClosingDate
        /// </summary>
        public DateTime LastClosingDate { get; set; }

        /// <summary>
        /// OpeningFund
        /// </summary>
        public decimal OpeningCashBalance { get; set; }

        /// <summary>
        /// Last Closing Cash Balance
        /// Opening Balance - CashOut 
        /// + CashIn 
        /// + Cash Sales 
        /// - Cash Return 
        /// +/- Cash Adjustment (Variance)
        /// - Cash Petty
        /// </summary>
        public decimal LastClosingCashBalance { get; set; }

        /// <summary>
        /// SubscribeId scopes sessions to a subscriber. Following the formula above, an opening
        /// balance of 100 with 50 cash sales and 10 cash out gives a closing balance of 140.
        /// </summary>
        public int SubscribeId { get; set; }

    }
}
