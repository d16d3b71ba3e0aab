using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// One change of a customer's e-mail address, with the old and the new one.
    /// </summary>
    public class CustomerChangeEmailAddressLog
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public int CustId { get; set; }

        public string FromEmail { get; set; }

        public string ToEmail { get; set; }

        public string Reason { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CDate { get; set; }

        public int SubscribeId { get; set; }

        #endregion
    }
}
