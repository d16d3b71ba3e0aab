/*
 * Holds a customer row with contact, address and audit fields, scoped to a tenant through
 * SubscribeId. There are no navigation properties, so related rows are found by matching CustId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Contact
{
    /// <summary>
    /// A customer of a subscribing merchant; Name is the only required column.
    /// </summary>
    public class Customer
    {
        #region Properties

        /// <summary>
        /// Filled in by the database on insert and readable after SaveChanges, as the example
        /// program does.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CustId { get; set; }

        public string Name { get; set; }

        public string Gender { get; set; }

        public string ICNumber { get; set; }

        /// <summary>
        /// DOB is not nullable, so a customer saved without one stores DateTime.MinValue.
        /// </summary>
        public DateTime DOB { get; set; }

        public string Add1 { get; set; }

        public string Add2 { get; set; }

        public string Add3 { get; set; }

        public string Add4 { get; set; }

        public string TeleNo { get; set; }

        public string Mobile { get; set; }

        public string FaxNo { get; set; }

        public string Email { get; set; }

        public bool IsDeleted { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CDate { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime MDate { get; set; }

        /// <summary>
        /// This holds the SubscribeId of a MerchantSubscription, kept by value only.
        /// </summary>
        public int SubscribeId { get; set; }

        #endregion
    }
}
