using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Database.Model.POS;

namespace Database.Model.POS
{
    /// <summary>
    /// Combination of Cash / Credit / etc.
    /// </summary>
    public class POSPaymentMethod
    {
        /// <summary>
        /// Surrogate Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int PaymentMethodId { get; set; }
        
        /// <summary>
        /// Payment Method, CASH/Card/Voucher/Credit
        /// </summary>
        public string PaymentMethodName { get; set; }
        /// <summary>
        /// Is Identity Customer
        /// </summary>
        public bool IsIdentityCustomer { get; set; }
        /// <summary>
        /// Is Active
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// SubscribeId scopes the list of methods to one subscriber; IsDeleted and IsActive are
        /// separate flags, so a method can be inactive without being deleted.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
