/*
 * Maps eCommerceProductCategory to its table. DocKey is generated by the database, parents are
 * plain INT keys, and the description and audit user names are capped in length.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.eCommerce.Configuration
{
    /// <summary>
    /// Maps online shop categories; Code is required and limited to 20 characters.
    /// </summary>
    public class eCommerceProductCategoryConfiguration : IEntityTypeConfiguration<eCommerceProductCategory>
    {
        public void Configure(EntityTypeBuilder<eCommerceProductCategory> builder)
        {
            builder.ToTable("eCommerceProductCategory");

            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();
            // An int column, so a category with no parent stores 0, not null.
            builder.Property(prop => prop.ParentCategoryKey).HasColumnType("INT");
            builder.Property(prop => prop.Code).HasMaxLength(20).IsRequired();
            // Description is capped at 200 characters.
            builder.Property(prop => prop.Description).HasMaxLength(200);
            builder.Property(prop => prop.IsActive).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            // CreatedBy and ModifiedBy are each capped at 20 characters.
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

        }
    }
}
