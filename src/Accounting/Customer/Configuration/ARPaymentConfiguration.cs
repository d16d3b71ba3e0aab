/*
 * Maps the ARPayment entity onto a PostgreSQL table through EF Core's fluent API, setting the
 * identity key, string lengths, timestamp precision and numeric scale of its columns. Configure
 * runs when this configuration is applied while the model is built, and properties it does not
 * mention keep EF Core's conventional mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARPaymentConfiguration : IEntityTypeConfiguration<ARPayment>
    {
        public void Configure(EntityTypeBuilder<ARPayment> builder)
        {
            // The table name is taken from the class name, so renaming the class renames the table.
            builder.ToTable(nameof(ARPayment));
            // DocKey becomes a GENERATED ALWAYS identity column, so PostgreSQL assigns the value
            // and rejects an insert that supplies one explicitly.
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();
            // DocNo is the only property marked required here, which makes it a NOT NULL column of
            // at most 20 characters; a longer value fails when saved.
            builder.Property(prop => prop.DocNo).HasMaxLength(20).IsRequired();
            // TIMESTAMP(0) keeps whole seconds only, so a time of 10:15:30.7 is stored as
            // 10:15:31.
            builder.Property(prop => prop.DocDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.PostedDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.TaxDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.ContId).HasColumnType("INT");
            builder.Property(prop => prop.ContCode).HasMaxLength(10);
            builder.Property(prop => prop.ContName).HasMaxLength(100);
            builder.Property(prop => prop.Agent).HasMaxLength(10);
            builder.Property(prop => prop.Description).HasMaxLength(200);
            builder.Property(prop => prop.Cancelled).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.IsNonRefundAble).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.PaymentMethod).HasMaxLength(10);
            builder.Property(prop => prop.ChequeNumber).HasMaxLength(30);
            builder.Property(prop => prop.ReceiveBankId).HasColumnType("INT");
            // decimal(18,4) allows 14 digits before the point and 4 after, so 12.34567 is stored
            // as 12.3457.
            builder.Property(prop => prop.BankCharge).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.DocAmount).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.UnAppliedAmount).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.FromDocType).HasMaxLength(2);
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
