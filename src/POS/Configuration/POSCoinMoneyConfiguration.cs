/*
 * Maps the coin money entity to the POSCoinMoney table, with a database-generated CoinId and an
 * exact decimal CoinValue.
 */
using Database.Model.POS;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSCoinMoneyConfiguration: IEntityTypeConfiguration<POSCoinMoney>
    {
        public void Configure(EntityTypeBuilder<POSCoinMoney> builder)
        {
            builder.ToTable("POSCoinMoney");
            builder.Property(prop => prop.CoinId).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.ShopId).HasColumnType("INT");
            // DECIMAL(18,4) keeps four decimal places and up to 14 integer digits, so 0.05 is
            // stored exactly as 0.0500.
            builder.Property(prop => prop.CoinValue).HasColumnType("DECIMAL(18,4)");
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
