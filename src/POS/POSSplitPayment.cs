using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
    /// <summary>
    /// Split Payment within the Documents
    /// </summary>
    public class POSSplitPayment
    {
        /// <summary>
        /// Surrogate Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int SplitId { get; set; }
        /// <summary>
        /// Foreign Key to POSOrder.DocKey
        /// </summary>
        public int DocKey { get; set; }
        /// <summary>
        /// Payment Amount
        /// </summary>
        public decimal PaymentAmount { get; set; }
        /// <summary>
        /// Subscribe ID
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
