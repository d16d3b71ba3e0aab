/*
 * Maps ARInvoice onto the ARInvoice table for Entity Framework Core with the PostgreSQL provider.
 * It uses the same column pattern as the debit note mapping, plus a Journal column: a
 * database-generated DocKey, a required DocNo, length-capped text, and explicit timestamp,
 * boolean, integer and decimal types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARInvoiceConfiguration : IEntityTypeConfiguration<ARInvoice>
    {
        public void Configure(EntityTypeBuilder<ARInvoice> builder)
        {
            builder.ToTable("ARInvoice");

            // DocKey is an always-identity column, so PostgreSQL generates it and refuses an
            // explicit value on insert.
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();

            // DocNo is NOT NULL and limited to 20 characters, and a value breaking either rule
            // fails when saved.
            builder.Property(prop => prop.DocNo).HasMaxLength(20).IsRequired();

            // TIMESTAMP(0) drops fractional seconds by rounding, so 10:15:30.6 becomes 10:15:31.
            builder.Property(prop => prop.DocDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.PostedDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.TaxDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.ContId).HasColumnType("INT");

            builder.Property(prop => prop.ContCode).HasMaxLength(10);

            builder.Property(prop => prop.ContName).HasMaxLength(100);

            builder.Property(prop => prop.Journal).HasMaxLength(10);

            builder.Property(prop => prop.Agent).HasMaxLength(10);

            builder.Property(prop => prop.Terms).HasMaxLength(10);

            builder.Property(prop => prop.Description).HasMaxLength(200);

            builder.Property(prop => prop.Cancelled).HasColumnType("BOOLEAN");

            // DocAmount and PaymentAmount allow 14 integer digits and 4 decimals, so 99.12345 is
            // stored as 99.1235.
            builder.Property(prop => prop.DocAmount).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.PaymentAmount).HasColumnType("decimal(18,4)");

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
