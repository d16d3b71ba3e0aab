/*
 * Holds one unit within a unit-of-measure category, linked by UOMCategoryId as a plain int with no
 * navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Inventory
{
    public class UOMCategoryDtl
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int UOMCategoryDtlId { get; set; }
        public int UOMCategoryId { get; set; }
        public string UOMName { get; set; }
        public int UOMType { get; set; }
        /// <summary>
        /// Ratio and RoundingPrecision are decimals that nothing here checks, so zero or negative
        /// values are accepted.
        /// </summary>
        public decimal Ratio { get; set; }
        public decimal RoundingPrecision { get; set; }
        public bool IsActive { get; set; }
        public int SubscribeId { get; set; }
        
    }
}
