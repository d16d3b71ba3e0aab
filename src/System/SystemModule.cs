/*
 * Plain entity class for module rows, with a database-generated ModuleId and audit fields;
 * SystemModuleConfiguration sets their lengths and column types.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.System
{
    public class SystemModule
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ModuleId { get; set; }

        public string ModuleName { get; set; }

        public string RequestUrl { get; set; }

        public string IconClass { get; set; }

        public string ColorCode { get; set; }

        /// <summary>
        /// OrderNo has no fluent setting, and because it is an int an unset value is saved as 0.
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
