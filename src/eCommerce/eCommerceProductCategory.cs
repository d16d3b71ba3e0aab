using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.eCommerce
{
    /// <summary>
    /// Category of the online shop; StockItem files an item under one by eCommCategoryKey and
    /// eCommParentCategoryKey
    /// </summary>
    public class eCommerceProductCategory
    {
        /// <summary>
        /// Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        /// <summary>
        /// DocKey of the parent category; 0 for a top-level category
        /// </summary>
        public int ParentCategoryKey { get; set; }
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// IsActive
        /// </summary>
        public bool IsActive { get; set; }


        /// <summary>
        /// Created By
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// Created Date
        /// </summary>
        public DateTime CDate { get; set; }
        /// <summary>
        /// Modified By
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// Modified Date
        /// </summary>
        public DateTime MDate { get; set; }
        /// <summary>
        /// Subscriber
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
