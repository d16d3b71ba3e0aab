using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.eCommerce
{
    /// <summary>
    /// One item in a customer's cart
    /// </summary>
    public class AddToCartItem
    {
        /// <summary>
        /// Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        /// <summary>
        /// CustId of the Contact.Customer whose cart it is
        /// </summary>
        public int CustId { get; set; }
        /// <summary>
        /// DocKey of the StockItem
        /// </summary>
        public int ItemKey { get; set; }
        /// <summary>
        /// Quantity
        /// </summary>
        public decimal QTY { get; set; }
        /// <summary>
        /// Created Date
        /// </summary>
        public DateTime CDate { get; set; }
        /// <summary>
        /// Subscriber
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
