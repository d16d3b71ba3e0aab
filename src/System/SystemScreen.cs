/*
 * Plain entity class for screen rows; SystemScreenConfiguration sets its column types and requires
 * ScreenName and RequestUrl.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.System
{
    public class SystemScreen
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ScreenId { get; set; }

        public string ScreenName { get; set; }

        public string IconClass { get; set; }

        public string RequestUrl { get; set; }

        /// <summary>
        /// ModuleId and ParentScreenId are bare ints with no navigation properties, so EF Core
        /// infers no relationship from this class.
        /// </summary>
        public int ModuleId { get; set; }

        public bool ChildNode { get; set; }

        public int ParentScreenId { get; set; }

        /// <summary>
        /// OrderNo is not mapped explicitly, so an unset OrderNo is saved as 0.
        /// </summary>
        public int OrderNo { get; set; }

        public int SystemType { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CDate { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime MDate { get; set; }

        #endregion

    }
}
