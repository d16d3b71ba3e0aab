/*
 * Maps the POSProductCategory entity to its table, with a database-generated key, a required code
 * of up to 20 characters and audit timestamps stored to whole seconds.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSProductCategoryConfiguration : IEntityTypeConfiguration<POSProductCategory>
    {
        public void Configure(EntityTypeBuilder<POSProductCategory> builder)
        {
            builder.ToTable("POSProductCategory");

            // DocKey is an always-identity column, so the database assigns it and rejects inserts
            // that supply a value.
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.Code).HasMaxLength(20).IsRequired();
            builder.Property(prop => prop.Description).HasMaxLength(200);
            builder.Property(prop => prop.IsActive).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

        }
    }
}
