/*
 * Maps the ARRefund entity onto its PostgreSQL table through EF Core's fluent API. Each column it
 * configures has the same length or type as the matching column in the ARPayment mapping. A limit
 * changed in only one of the two mappings leaves the two tables with different limits unless the
 * change is mirrored.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARRefundConfiguration : IEntityTypeConfiguration<ARRefund>
    {
        public void Configure(EntityTypeBuilder<ARRefund> builder)
        {
            builder.ToTable(nameof(ARRefund));
            // As with payments, PostgreSQL generates DocKey itself, and an insert that sets it
            // explicitly is rejected.
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.DocNo).HasMaxLength(20).IsRequired();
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
            builder.Property(prop => prop.BankCharge).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.DocAmount).HasColumnType("decimal(18,4)");
            // UnAppliedAmount uses the same decimal(18,4) as DocAmount, so amounts compared or
            // subtracted between them share four decimal places.
            builder.Property(prop => prop.UnAppliedAmount).HasColumnType("decimal(18,4)");
            // FromDocType holds at most two characters, and a longer value fails when saved.
            builder.Property(prop => prop.FromDocType).HasMaxLength(2);
            builder.Property(prop => prop.PrintCount).HasColumnType("INT");
            builder.Property(prop => prop.UpdateCount).HasColumnType("INT");
            // CDate and MDate, like the document dates, drop fractional seconds and round to the
            // nearest second.
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
