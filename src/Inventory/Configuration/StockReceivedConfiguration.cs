/*
 * Maps StockReceived documents: DocKey is generated by the database, DocNo is a required code of
 * up to 20 characters, and the remaining calls fix dates to whole seconds, the amount to four
 * decimals and the counters to INT.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Inventory.Configuration
{
    public class StockReceivedConfiguration : IEntityTypeConfiguration<StockReceived>
    {
        public void Configure(EntityTypeBuilder<StockReceived> builder)
        {
            builder.ToTable( "StockReceived");
            builder.Property(prop => prop.DocKey)
            .UseIdentityAlwaysColumn();

            // DocNo is NOT NULL, so saving an entity with a null DocNo fails at the database.
            builder.Property(prop => prop.DocNo)
            .HasMaxLength(20)
            .IsRequired();

            builder.Property(prop => prop.DocDate)
            .HasColumnType("TIMESTAMP(0)");


            builder.Property(prop => prop.PostedDate)
            .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.Description)
            .HasMaxLength(200);

            builder.Property(prop => prop.Cancelled)
            .HasColumnType("BOOLEAN");

            // decimal(18,4) allows 14 digits before the point and 4 after, so 12.34567 is stored
            // as 12.3457 and values of 10^14 or more are rejected.
            builder.Property(prop => prop.DocAmount)
            .HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.AuthBy)
            .HasMaxLength(20);

            builder.Property(prop => prop.Reason)
            .HasMaxLength(200);

            builder.Property(prop => prop.Remark)
            .HasMaxLength(200);

            // PrintCount and UpdateCount are plain INT columns, and this configuration does
            // nothing to increment them.
            builder.Property(prop => prop.PrintCount)
            .HasColumnType("INT");

            builder.Property(prop => prop.UpdateCount)
            .HasColumnType("INT");

            builder.Property(prop => prop.CDate)
            .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.MDate)
            .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy)
            .HasMaxLength(20);

            builder.Property(prop => prop.ModifiedBy)
            .HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId)
            .HasColumnType("INT");


        }
    }
}
