/*
 * Plain entity class for user activity rows; SystemUserActivityConfiguration makes every column
 * after Id NOT NULL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.System
{
    public class SystemUserActivity
    {
        #region Properties

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// UserId here is a string of up to 20 characters, unlike the int UserId of
        /// SystemUserChangeAuthKey.
        /// </summary>
        public string UserId { get; set; }

        public string IPAddress { get; set; }

        public string ActionName { get; set; }

        public string ActionDescription { get; set; }

        public string UrlReferrer { get; set; }

        public DateTime CDate { get; set; }

        #endregion
    }
}
