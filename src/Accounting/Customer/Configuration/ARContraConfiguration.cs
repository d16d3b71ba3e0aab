/*
 * Sets the database mapping for ARContra rows when Entity Framework Core builds its model: the
 * table name, an identity key, string length caps and column types for dates, flags, amounts and
 * integers. Configure only shapes the schema and migrations and reads or writes no rows. The
 * identity call comes from the PostgreSQL provider, and the TIMESTAMP(0) and BOOLEAN column types
 * are PostgreSQL types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARContraConfiguration : IEntityTypeConfiguration<ARContra>
    {
        public void Configure(EntityTypeBuilder<ARContra> builder)
        {
            builder.ToTable("ARContra");
            // GENERATED ALWAYS identity: PostgreSQL rejects an INSERT that supplies DocKey, so a
            // new row must keep its default value, which lets EF Core leave the column out.
            builder.Property(prop => prop.DocKey)
                .UseIdentityAlwaysColumn();
            // IsRequired makes DocNo NOT NULL even though the property is a nullable string, and a
            // number longer than 20 characters fails on save.
            builder.Property(prop => prop.DocNo)
                .HasMaxLength(20)
                .IsRequired();
            // TIMESTAMP(0) keeps whole seconds only, so 10:15:30.7 is stored as 10:15:31.
            builder.Property(prop => prop.DocDate)
                .HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.PostedDate)
                .HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.TaxDate)
                .HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.ContId)
                .HasColumnType("INT");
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
            builder.Property(prop => prop.IsNonRefundAble)
                .HasColumnType("BOOLEAN");
            builder.Property(prop => prop.PaymentMethod)
                .HasMaxLength(10);
            builder.Property(prop => prop.ChequeNumber)
                .HasMaxLength(30);
            builder.Property(prop => prop.ReceiveBankId)
                .HasColumnType("INT");
            // decimal(18,4) leaves 14 digits before the point and four after, so 1234.56789 is
            // stored as 1234.5679.
            builder.Property(prop => prop.BankCharge)
                .HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.DocAmount)
                .HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.UnAppliedAmount)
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
