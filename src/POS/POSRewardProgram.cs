using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
    /// <summary>
    /// POSRewardProgram
    /// </summary>
    public class POSRewardProgram
    {
        /// <summary>
        /// Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int RewardId { get; set; }

        /// <summary>
        /// Foreign Key to POSLoyalty Program 
        /// </summary>
        public int LPId { get; set; }

        /// <summary>
        /// Reward Name
        /// </summary>
        public string RewardName { get; set; }
        /// <summary>
        /// Reward Cost in Currency
        /// </summary>
        public decimal RewardCost { get; set; }
        /// <summary>
        /// Minimum Amount for the Reward to be visible
        /// </summary>
        public decimal MinimumPoints { get; set; }

        /// <summary>
        /// RewardType = FreeProduct / Discount
        /// </summary>
        public int RewardType { get; set; }

        /// <summary>
        /// If the RewardType = FreeProduct
        /// </summary>
        public int FreeProductItemKey { get; set; }

        /// <summary>
        /// Discount Upon This Product
        /// e.g. Latte cup
        /// </summary>
        public int DiscountProductItemKey { get; set; }
        /// <summary>
        /// If Type = Percentage
        /// 1 = Percentage
        /// 2 = Fixed Amount
        /// </summary>
        public int ApplyDiscountType { get; set; }

        /// <summary>
        /// Apply Percentage (Percentage Only)
        /// </summary>
        public decimal ApplyDiscountPercentage { get; set; }
        /// <summary>
        /// Discount Apply On Type
        /// 1 = Line Item
        /// 2 = Document
        /// </summary>
        public int DiscountApplyOnType { get; set; }
        /// <summary>
        /// Maximum Discount allowed to be given, 0 = open for Any
        /// </summary>
        public decimal MaxDiscountAmount { get; set; }

        /// <summary>
        /// Fixed Amount to discount
        /// </summary>
        public decimal FixedAmount { get; set; }

        /// <summary>
        /// Minimum Amount to qualify for discount
        /// </summary>
        public decimal MinimumAmount { get; set; }


        /// <summary>
        /// SubscribeId scopes rewards to a subscriber. MaxDiscountAmount of 0 means there is no
        /// cap, so a 10 percent discount on 500 gives 50 whether or not a cap is set.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
