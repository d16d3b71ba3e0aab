/*
 * Maps StockMediaPhoto: ImageId is the generated key, DocKey is a plain INT column with no
 * relationship configured in this method, and AttachmentFile is stored as unbounded TEXT.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Inventory.Configuration
{
    public class StockMediaPhotoConfiguration : IEntityTypeConfiguration<StockMediaPhoto>
    {
        public void Configure(EntityTypeBuilder<StockMediaPhoto> builder)
        {
            builder.ToTable( "StockMediaPhoto");

            builder.Property(prop => prop.ImageId)
            .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.DocKey)
            .HasColumnType("INT");

            builder.Property(prop => prop.ImageName)
            .HasMaxLength(50);

            builder.Property(prop => prop.VideoUrl)
            .HasMaxLength(250);


            // TEXT has no length limit, unlike the capped ImageName and VideoUrl columns.
            builder.Property(prop => prop.AttachmentFile)
            .HasColumnType("TEXT");


            builder.Property(prop => prop.SubscribeId)
            .HasColumnType("INT");



        }
    }
}
