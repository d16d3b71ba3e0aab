/*
 * Plain entity class for SendTo and SendCode records, with send and expiry times and an int
 * UserId; SystemUserChangeAuthKeyConfiguration maps the columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.System
{
    public class SystemUserChangeAuthKey
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public int UserId { get; set; }

        public string SendTo { get; set; }

        public string SendCode { get; set; }

        public int SendType { get; set; }

        public DateTime SendDate { get; set; }

        /// <summary>
        /// ExpiryDate is a non-nullable DateTime, so a row saved without it stores
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ExpiryDate { get; set; }

        #endregion
    }
}
