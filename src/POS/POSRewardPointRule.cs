using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
    /// <summary>
    /// Loyalty Point Rule
    /// Three Category
    /// 1) Amount Spent your Points Earned
    /// 2) Direct Redeem 
    /// 3) Rule Based (Optional)
    /// </summary>
    public class POSRewardPointRule
    {
        /// <summary>
        /// Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int RuleId { get; set; }

        /// <summary>
        /// Foreign Key to POSLoyalty Program 
        /// </summary>
        public int LPId { get; set; }
        /// <summary>
        /// Rule Name
        /// </summary>
        public string RuleName { get; set; }
        /// <summary>
        /// Points Per Unit
        /// </summary>
        public decimal PointsPerUnit { get; set; }
        /// <summary>
        /// Points Per Spent
        /// </summary>
        public decimal PointsPerSpent { get; set; }

        /// <summary>
        /// SubscribeId scopes rules to a subscriber; several rules can share one LPId, so a single
        /// loyalty program can hold more than one rule.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
