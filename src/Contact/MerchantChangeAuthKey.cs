using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// Code sent to a merchant for password change or activation, valid until ExpiryDate.
    /// </summary>
    public class MerchantChangeAuthKey
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public int MerchantId { get; set; }

        public string SendTo { get; set; }

        public string SendCode { get; set; }

        public int SendType { get; set; }

        public DateTime SendDate { get; set; }

        public DateTime ExpiryDate { get; set; }

        #endregion
    }
}
