using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
    /// <summary>
    /// Used to Handle ManyToMany Table. 
    /// e.g. Rewards that has More than One Product that qualify as the Discount
    /// </summary>
    public class POSRewardDiscountProduct
    {
        /// <summary>
        /// Surrogate Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int DiscountProductId { get; set; }
        /// <summary>
        /// For POSRewardProgram
        /// </summary>
        public int RewardId { get; set; }
        /// <summary>
        /// ItemKey that are categorized as DiscountProduct
        /// </summary>
        public int ProductItemKey { get; set; }

        /// <summary>
        /// SubscribeId scopes each link row to a subscriber; one RewardId can appear many times,
        /// once for each qualifying ProductItemKey.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
