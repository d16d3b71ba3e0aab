/*
 * Logs one action with its IP address, referrer and time, tied to a merchant and tenant by integer
 * values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// One action a merchant took, with the address it came from.
    /// </summary>
    public class MerchantActivity
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// This holds the MerchantId of a Merchant, by value only.
        /// </summary>
        public int MerchantId { get; set; }

        public string IPAddress { get; set; }

        public string ActionName { get; set; }

        public string ActionDescription { get; set; }

        public string UrlReferrer { get; set; }

        public DateTime CDate { get; set; }

        public int SubscribeId { get; set; }

        #endregion
    }
}
