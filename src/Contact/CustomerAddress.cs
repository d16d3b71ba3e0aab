using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// One more address of a customer, in the address columns of Customer.
    /// </summary>
    public class CustomerAddress
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public int CustId { get; set; }

        public string Add1 { get; set; }

        public string Add2 { get; set; }

        public string Add3 { get; set; }

        public string Add4 { get; set; }

        public int SubscribeId { get; set; }

        #endregion
    }
}
