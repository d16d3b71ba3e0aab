/*
 * Stores one decimal coin value per shop and subscription, keyed by a CoinId that the database
 * generates on insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Database.Model.POS
{
  public class POSCoinMoney
  {
    [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int CoinId { get; set; }
    public int ShopId { get; set; }
    public decimal CoinValue { get; set; }
    public int SubscribeId { get; set; }
  }
}
