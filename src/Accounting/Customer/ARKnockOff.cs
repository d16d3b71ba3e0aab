using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Accounting.Customer
{
    public class ARKnockOff
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        public string? FromDocType { get; set; }
        public int FromDocKey { get; set; }
        public string? ToDocType { get; set; }
        public int ToDocKey { get; set; }
        public string? ToDocNo { get; set; }
        public decimal KnockOffAmount { get; set; }
        public decimal ActualAmount { get; set; }
        public decimal GainLoss { get; set; }
        /// <summary>
        /// GainLossPostDate is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime GainLossPostDate { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string? ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
