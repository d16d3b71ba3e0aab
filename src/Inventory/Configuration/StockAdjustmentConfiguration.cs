/*
 * Maps the StockAdjustment entity onto the StockAdjustment table with EF Core's fluent API, for
 * when this configuration is applied to the model. DocKey becomes a PostgreSQL always-generated
 * identity column, so the database assigns each key and an insert that supplies a non-default key
 * is rejected. DocNo is NOT NULL with at most 20 characters, and the other text columns are capped
 * at 20 or 200.
 */
using Database.Model.POS;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Inventory.Configuration
{
    public class StockAdjustmentConfiguration : IEntityTypeConfiguration<StockAdjustment>
    {
        public void Configure(EntityTypeBuilder<StockAdjustment> builder)
        {
            builder.ToTable("StockAdjustment");

            //Key
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();

            //Property
            builder.Property(prop => prop.DocNo).HasMaxLength(20).IsRequired();

            // TIMESTAMP(0) keeps no fractional seconds, and PostgreSQL rounds them, so 10:15:30.6
            // is stored as 10:15:31.
            builder.Property(prop => prop.DocDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.PostedDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.Description).HasMaxLength(200);

            builder.Property(prop => prop.WriteOff).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.Cancelled).HasColumnType("BOOLEAN");

            // decimal(18,4) leaves 14 digits before the point and 4 after, so 12.34567 is stored
            // as 12.3457.
            builder.Property(prop => prop.DocAmount).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.AuthBy).HasMaxLength(20);
            builder.Property(prop => prop.Reason).HasMaxLength(200);
            builder.Property(prop => prop.Remark).HasMaxLength(200);

            builder.Property(prop => prop.PrintCount).HasColumnType("INT");
            builder.Property(prop => prop.UpdateCount).HasColumnType("INT");
            
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

        }
    }
}
