using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
    /// <summary>
    /// Tables within the POSRoom
    /// </summary>
    public class POSTable
    {
        /// <summary>
        /// Surrogate Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// ShopId - Fetch Historic Data
        /// </summary>
        public int ShopId { get; set; }
        /// <summary>
        /// TableName
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// ShapeType
        /// 1 = Box
        /// 2 = Circle
        /// </summary>
        public int ShapeType { get; set; }
        /// <summary>
        /// BackColor
        /// </summary>
        public string BackColor { get; set; }
        /// <summary>
        /// Top
        /// </summary>
        public int Top { get; set; }
        /// <summary>
        /// Left
        /// </summary>
        public int Left { get; set; }
        /// <summary>
        /// RoomId
        /// </summary>
        public int RoomId { get; set; }

        /// <summary>
        /// SubscribeId scopes tables to a subscriber. Top and Left are integer positions used for
        /// drawing the room layout.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
