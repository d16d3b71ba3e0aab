/*
 * Describes an accounts-receivable customer record with its account codes, credit terms and
 * limits, currency, outstanding balance, tax registration numbers and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.Accounting.Customer
{
    public class ARCustomer
    {
        /// <summary>
        /// No [Key] attribute is needed here because Entity Framework's convention takes a property
        /// named Id as the primary key, and for an int key it expects the database to generate the
        /// value on insert.
        /// </summary>
        public int Id { get; set; }
        public int ContId { get; set; }
        public string? AccountCode { get; set; }
        public string? ControlAccount { get; set; }
        public string? CreditTerms { get; set; }
        public decimal CreditLimit { get; set; }
        public decimal OverDueLimit { get; set; }
        public string? StatementType { get; set; }
        public string? CurrencyCode { get; set; }
        public decimal Outstanding { get; set; }
        public string? GstNo { get; set; }
        public string? SalesTaxNo { get; set; }
        public string? ServiceTaxNo { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime CDate { get; set; }
        public string? ModifiedBy { get; set; }
        public DateTime MDate  { get; set; }
        public int SubscribeId { get; set; }
    }
}
