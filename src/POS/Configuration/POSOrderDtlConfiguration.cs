/*
 * Maps the POSOrderDtl entity to its PostgreSQL table when Entity Framework Core builds the model,
 * setting column types, length limits and which columns may not be null. The settings take effect
 * only once this configuration is applied to the model, and changing them changes the schema that
 * migrations generate.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSOrderDtlConfiguration : IEntityTypeConfiguration<POSOrderDtl>
    {
        public void Configure(EntityTypeBuilder<POSOrderDtl> builder)
        {
            builder.ToTable("POSOrderDtl");

            // DtlKey is an always-identity column, so the database assigns its value and rejects
            // inserts that supply one.
            builder.Property(prop => prop.DtlKey).UseIdentityAlwaysColumn();
            // DocKey and Seq are the only columns in this table marked NOT NULL.
            builder.Property(prop => prop.DocKey).HasColumnType("INT").IsRequired();
            builder.Property(prop => prop.Seq).HasColumnType("INT").IsRequired();
            builder.Property(prop => prop.ItemKey).HasColumnType("INT");
            builder.Property(prop => prop.ItemCode).HasMaxLength(20);
            builder.Property(prop => prop.ItemDesc).HasMaxLength(200);
            // Quantities and money values use decimal(18,4), which allows up to 14 digits before
            // the point and 4 after. A value such as 1234.56789 is stored as 1234.5679.
            builder.Property(prop => prop.QTY).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.UOM).HasMaxLength(20);
            builder.Property(prop => prop.UnitPrice).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.Amount).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.OriUnitPrice).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.Discount).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.TaxRate).HasMaxLength(20);
            builder.Property(prop => prop.TaxAmount).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.InitialPurchaseCost).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.FromDocType).HasMaxLength(10);
            builder.Property(prop => prop.FromDocKey).HasColumnType("INT");
            builder.Property(prop => prop.FromDtlKey).HasColumnType("INT");
            builder.Property(prop => prop.DeletedFlag).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.DeletedBy).HasMaxLength(20);
            // TIMESTAMP(0) keeps only whole seconds, so fractional seconds in the audit times are
            // rounded away.
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

        }
    }
}
