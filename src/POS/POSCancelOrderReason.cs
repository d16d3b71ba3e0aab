/*
 * Holds one reason text recorded against a document number and type, with who audited it, when,
 * and a subscription id; the database assigns DocKey on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
  public class POSCancelOrderReason
  {
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int DocKey { get; set; }
    public string DocNo { get; set; }
    public string DocType { get; set; }
    public string Reason { get; set; }
    public string AuditedBy { get; set; }
    public DateTime AuditedDate { get; set; }
    public int SubscribeId { get; set; }
  }
}
