/*
 * Plain entity class for error log rows; its column details come from SystemErrorLogConfiguration.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.System
{
    public class SystemErrorLog
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public string SystemName { get; set; }

        public string LogDescription { get; set; }

        public DateTime CreatedAt { get; set; }

        public int LogType { get; set; }

        public string CreatedBy { get; set; }

        /// <summary>
        /// CDate and SubscribeId are not named in SystemErrorLogConfiguration, so they keep EF
        /// Core's default mapping instead of TIMESTAMP(0) and INT.
        /// </summary>
        public DateTime CDate { get; set; }

        public int SubscribeId { get; set; }

        #endregion
    }
}
