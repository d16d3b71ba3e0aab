/*
 * Maps ARCreditNoteDtl to the ARCreditNoteDtl table when EF Core builds its model: an
 * always-identity DtlKey, required DocKey and Seq integers, decimal(18,4) amounts, capped text
 * lengths and TIMESTAMP(0) audit dates.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARCreditNoteDtlConfiguration : IEntityTypeConfiguration<ARCreditNoteDtl>
    {
        public void Configure(EntityTypeBuilder<ARCreditNoteDtl> builder)
        {
            builder.ToTable("ARCreditNoteDtl");
            // This works with the entity's Identity attribute, and PostgreSQL refuses any insert
            // that carries its own DtlKey.
            builder.Property(prop => prop.DtlKey).UseIdentityAlwaysColumn();
            // DocKey and Seq are NOT NULL columns, and a line saved without setting them stores 0.
            builder.Property(prop => prop.DocKey)
                .HasColumnType("INT")
                .IsRequired();
            builder.Property(prop => prop.Seq)
                .HasColumnType("INT")
                .IsRequired();
            // Amount and TaxAmount keep four decimal places, so 5.00005 rounds to 5.0001.
            builder.Property(prop => prop.Amount)
                .HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.TaxRate)
                .HasMaxLength(20);
            builder.Property(prop => prop.TaxAmount)
                .HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.Account)
                .HasMaxLength(20);
            builder.Property(prop => prop.Description)
                .HasMaxLength(200);
            builder.Property(prop => prop.FromDtlKey)
                .HasColumnType("INT");
            // The audit dates lose their fractional seconds when saved.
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
