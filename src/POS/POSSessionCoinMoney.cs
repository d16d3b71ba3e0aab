using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
    /// <summary>
    /// POSSession Breakdown 
    /// </summary>
    public class POSSessionCoinMoney
    {
        /// <summary>
        /// Surrogate Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        /// <summary>
        /// Foreign Key for POSSession
        /// </summary>
        public int SessionId { get; set; }
        /// <summary>
        /// CoinId
        /// </summary>
        public int CoinId { get; set; }
        /// <summary>
        /// Quantity for the CoinId
        /// </summary>
        public int QTY { get; set; }
        /// <summary>
        /// Audit Stamping
        /// </summary>
        public int MerchantId { get; set; }

        /// <summary>
        /// LastUpdatedDate marks the latest recount of this denomination's QTY; there is no
        /// separate created stamp on this row.
        /// </summary>
        public DateTime LastUpdatedDate { get; set; }

        /// <summary>
        /// SubscribeId scopes coin counts to a subscriber; the SessionId and CoinId pair identifies
        /// one denomination within one session.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
