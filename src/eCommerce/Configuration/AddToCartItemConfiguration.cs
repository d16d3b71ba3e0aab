/*
 * Maps AddToCartItem to its table, with a database-generated Id, integer references, a four-place
 * decimal quantity and a whole-second creation time.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.eCommerce.Configuration
{
    /// <summary>
    /// Maps cart items; customer and item are kept by value, with no relationship configured.
    /// </summary>
    public class AddToCartItemConfiguration : IEntityTypeConfiguration<AddToCartItem>
    {
        public void Configure(EntityTypeBuilder<AddToCartItem> builder)
        {
            builder.ToTable("AddToCartItem");

            builder.Property(prop => prop.Id).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.CustId).HasColumnType("INT");
            builder.Property(prop => prop.ItemKey).HasColumnType("INT");
            // Quantities keep four decimal places, so 2.5 and 0.125 are stored exactly.
            builder.Property(prop => prop.QTY).HasColumnType("decimal(18,4)");
            // TIMESTAMP(0) stores CDate to whole seconds.
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

        }
    }
}
