/*
 * Describes a named program with a points-per-spent rate, active and deleted flags, creator and
 * modifier stamps, and a subscription id; LPId is database-generated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
  public class POSLoyaltyProgram
  {
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int LPId { get; set; }
    public string LPName { get; set; }
    /// <summary>
    /// Only stored here; nothing in this class turns spending into points.
    /// </summary>
    public decimal PointPerSpent { get; set; }
    public bool IsActive { get; set; }
    public bool IsDeleted { get; set; }
    public string CreatedBy { get; set; }
    public DateTime CDate { get; set; }
    public string ModifiedBy { get; set; }
    public DateTime MDate { get; set; }
    public int SubscribeId { get; set; }

  }
}
