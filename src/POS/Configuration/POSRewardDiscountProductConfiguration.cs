/*
 * Maps the POSRewardDiscountProduct entity to its table. Each row pairs a RewardId with a
 * ProductItemKey as plain integer columns, and the database assigns DiscountProductId as an
 * always-identity column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSRewardDiscountProductConfiguration : IEntityTypeConfiguration<POSRewardDiscountProduct>
    {
        public void Configure(EntityTypeBuilder<POSRewardDiscountProduct> builder)
        {
            builder.ToTable("POSRewardDiscountProduct");

            builder.Property(prop => prop.DiscountProductId).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.RewardId).HasColumnType("INT");
            builder.Property(prop => prop.ProductItemKey).HasColumnType("INT");
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
