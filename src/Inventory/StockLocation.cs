/*
 * Holds a stock location record with a code, a description, four address lines, an attention name,
 * two phones, two faxes, an email, and active and deleted flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Inventory
{
    public class StockLocation
    {
        /// <summary>
        /// The stock adjustment and stock received line classes carry an int LocId field of this
        /// same name, next to a LocCode field.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LocId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string Attention { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Fax1 { get; set; }
        public string Fax2 { get; set; }
        public string Email { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// ToLocationId is a non-nullable int, so an unset value is saved as 0 and not as null.
        /// </summary>
        public int ToLocationId { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// IsDeleted and IsActive are separate flags, so a row can be inactive without being
        /// deleted, or the reverse.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
        
    }
}
