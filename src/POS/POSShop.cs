using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
    /// <summary>
    /// Stores for the Bar/Cafe/Restaurant
    /// </summary>
    public class POSShop
    {
        /// <summary>
        /// Surrogate Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int ShopId { get; set; }

        /// <summary>
        /// ShopName 
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// Switch for Restaurant or Bar
        /// Used for Data Entry Screen
        /// 
        /// Bar Overview = Header is Small and focused iCONS
        /// Restaurant Overview Given Space and More Details
        /// </summary>
        public bool IsBarOrRestaurant { get; set; }

        /// <summary>
        /// Switch for display category Pictures
        /// </summary>
        public bool IsDisplayCategoryPictures { get; set; }
        /// <summary>
        /// Switch to Allow or Disallow Discount Per Line
        /// </summary>
        public bool IsAllowDiscountPerLine { get; set; }

        /// <summary>
        /// Switch to Allow or Disallow Loyalty to Attach to 
        /// </summary>
        public bool AllowLoyaltyProgram { get; set; }

        /// <summary>
        /// LPId
        /// </summary>
        public int LoyaltyProgramId { get; set; }

        /// <summary>
        /// Flag for Deleted Record
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Merchant Primary Key Tagging
        /// </summary>
        public int MerchantId { get; set; }

        /// <summary>
        /// SubscribeId scopes shops to a subscriber. LoyaltyProgramId is only relevant when
        /// AllowLoyaltyProgram is true.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
