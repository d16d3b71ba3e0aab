/*
 * Maps UOMCategory with a database-generated UOMCategoryId, a required name of at most 50
 * characters, and BOOLEAN and INT columns for IsDeleted and SubscribeId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Inventory.Configuration
{
    public class UOMCategoryConfiguration : IEntityTypeConfiguration<UOMCategory>
    {
        public void Configure(EntityTypeBuilder<UOMCategory> builder)
        {
            builder.ToTable( "UOMCategory");
            // Because the identity is generated always, an insert must leave UOMCategoryId for
            // PostgreSQL to fill.
            builder.Property(prop => prop.UOMCategoryId)
            .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.UOMCategoryName)
            .HasMaxLength(50)
            .IsRequired();

            builder.Property(prop => prop.IsDeleted)
            .HasColumnType("BOOLEAN");

            builder.Property(prop => prop.SubscribeId)
            .HasColumnType("INT");


        }
    }
}
