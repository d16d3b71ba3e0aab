/*
 * Maps the units of a UOM category to their table, with a database-generated key, integer
 * references, a required name and four-place decimals for ratio and rounding.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Inventory.Configuration
{
    public class UOMCategoryDtlConfiguration : IEntityTypeConfiguration<UOMCategoryDtl>
    {
        /// <summary>
        /// Units of a UOM category, tied to it through UOMCategoryId.
        /// </summary>
        public void Configure(EntityTypeBuilder<UOMCategoryDtl> builder)
        {
            builder.ToTable( "UOMCategoryDtl");
            // An always-generated identity, so UOMCategoryDtlId stays 0 until the row is saved.
            builder.Property(prop => prop.UOMCategoryDtlId)
            .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.UOMCategoryId)
            .HasColumnType("INT");

            // Name is NOT NULL and limited to 50 characters, as UOMCategoryName.
            builder.Property(prop => prop.UOMName)
            .HasMaxLength(50)
            .IsRequired();

            builder.Property(prop => prop.UOMType)
            .HasColumnType("INT");

            // decimal(18,4) keeps four places after the point and fourteen before it, so a ratio
            // of 1.23456 is stored rounded as 1.2346.
            builder.Property(prop => prop.Ratio)
            .HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.RoundingPrecision)
            .HasColumnType("decimal(18,4)");

            // IsActive maps to the PostgreSQL BOOLEAN type.
            builder.Property(prop => prop.IsActive)
            .HasColumnType("BOOLEAN");

            builder.Property(prop => prop.SubscribeId)
            .HasColumnType("INT");


        }
    }
}
