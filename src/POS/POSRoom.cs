using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
    /// <summary>
    /// Document Saving that allows configuration of Room/Layout in terse visual/ease of use 
    /// Sub-Identifier within one particular POS Store
    /// </summary>
    public class POSRoom
    {

        /// <summary>
        /// Surrogate Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// Foreign Key to knw the Store
        /// </summary>
        public int ShopId { get; set; }
        /// <summary>
        /// RoomName
        /// </summary>
        public string RoomName { get; set; }

        /// <summary>
        /// SubscribeId scopes rooms to a subscriber; POSTable.RoomId points to Id, which lets
        /// tables be grouped by room inside a shop.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
