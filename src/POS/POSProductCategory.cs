using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
    /// <summary>
    /// POS Primary use for Category - Coffee, Tea, Light Refreshment 
    /// </summary>
    public class POSProductCategory
    {
        /// <summary>
        /// Key
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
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
        /// ModifiedBy and MDate together record the last edit to the category; CreatedBy and CDate
        /// keep the original creation.
        /// </summary>
        public string ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        /// <summary>
        /// SubscribeId scopes categories to a subscriber, so the same Code can appear once for each
        /// subscriber.
        /// </summary>
        public int SubscribeId { get; set; }
    }
}
