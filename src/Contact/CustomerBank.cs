/*
 * Holds one bank account of a customer, tied to the customer and tenant by plain integer values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// A customer's bank account.
    /// </summary>
    public class CustomerBank
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// This holds the CustId of a Customer; nothing here enforces that it exists.
        /// </summary>
        public int CustId { get; set; }

        public string BankName { get; set; }

        public string AccountNo { get; set; }

        public int SubscribeId { get; set; }

        #endregion
    }
}
