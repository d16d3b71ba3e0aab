/*
 * Maps a customer invoice header to a table row: document number and dates, customer id, code and
 * name, terms, journal, due date, amounts, cancelled flag, print and update counters and audit
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Accounting.Customer
{
    public class ARInvoice
    {
        /// <summary>
        /// The database assigns DocKey on insert, so a new invoice is added with DocKey left at 0.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DocKey { get; set; }
        public string? DocNo { get; set; }
        public DateTime DocDate { get; set; }
        public DateTime PostedDate { get; set; }
        public DateTime TaxDate {get;set;}
        public int ContId { get; set; }
        public string? ContCode { get; set; }
        public string? ContName { get; set; }        
        public string? Terms { get; set; }
        public string? Journal { get; set; }
        public string? Description { get; set; }
        /// <summary>
        /// DueDate is a non-nullable DateTime, so an invoice whose due date is never set holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DueDate  { get; set; }
        public string? Agent { get; set; }
        public bool Cancelled { get; set; }
        public decimal DocAmount { get; set; }
        public decimal PaymentAmount { get; set; }
        public string? FromDocType { get; set; }
        public int PrintCount  { get; set; }
        public int UpdateCount { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string? ModifiedBy { get; set; }
        public DateTime MDate { get; set; }
        public int SubscribeId { get; set; }
    }
}
