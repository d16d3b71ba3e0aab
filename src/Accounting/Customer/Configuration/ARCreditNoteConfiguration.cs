/*
 * Maps ARCreditNote to the ARCreditNote table when EF Core builds its model. It gives the key a
 * PostgreSQL identity, caps string lengths and fixes column types for dates, flags, amounts and
 * integers. It follows the same pattern as the ARContra mapping, but has Terms and PaymentAmount
 * in place of the payment method, bank and unapplied fields.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARCreditNoteConfiguration : IEntityTypeConfiguration<ARCreditNote>
    {
        public void Configure(EntityTypeBuilder<ARCreditNote> builder)
        {
            builder.ToTable("ARCreditNote");
            // Identity always: only the database supplies DocKey, and it refuses an insert that
            // sends its own value.
            builder.Property(prop => prop.DocKey)
                .UseIdentityAlwaysColumn();
            // DocNo is the one required text column here, and the other strings stay nullable.
            builder.Property(prop => prop.DocNo)
                .HasMaxLength(20)
                .IsRequired();
            builder.Property(prop => prop.DocDate)
                .HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.PostedDate)
                .HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.TaxDate)
                .HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.ContId)
                .HasColumnType("INT");
            // ContCode and Agent hold at most 10 characters and ContName at most 100, and
            // PostgreSQL raises an error when a longer value is saved.
            builder.Property(prop => prop.ContCode)
                .HasMaxLength(10);
            builder.Property(prop => prop.ContName)
                .HasMaxLength(100);
            builder.Property(prop => prop.Agent)
                .HasMaxLength(10);
            builder.Property(prop => prop.Description)
                .HasMaxLength(200);
            builder.Property(prop => prop.Cancelled)
                .HasColumnType("BOOLEAN"); 
            builder.Property(prop => prop.Terms)
                .HasMaxLength(10);
            // Both amounts use decimal(18,4) and keep four decimal places, so 10.12345 becomes
            // 10.1235.
            builder.Property(prop => prop.DocAmount)
                .HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.PaymentAmount)
                .HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.FromDocType)
                .HasMaxLength(2);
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
