using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// One tenant; its SubscribeId is the value every other table stores.
    /// </summary>
    public class MerchantSubscription
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SubscribeId { get; set; }

        public string SubDomainName { get; set; }

        public int Status { get; set; }

        public DateTime DueDate { get; set; }

        public DateTime CDate { get; set; }

        #endregion
    }
}
