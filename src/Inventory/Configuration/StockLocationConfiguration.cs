/*
 * Maps StockLocation to its own table: LocId becomes a database-generated key, each text property
 * gets a length cap, and the flags, audit timestamps and SubscribeId get explicit column types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Inventory.Configuration
{
    public class StockLocationConfiguration : IEntityTypeConfiguration<StockLocation>
    {
        public void Configure(EntityTypeBuilder<StockLocation> builder)
        {
            builder.ToTable( "StockLocation");
            // Generated-always identity: the database, not the application, supplies LocId, and an
            // insert carrying its own LocId is rejected.
            builder.Property(prop => prop.LocId)
            .UseIdentityAlwaysColumn();


            // There is no IsRequired here, so whether Code may be NULL follows the property's C#
            // type.
            builder.Property(prop => prop.Code)
            .HasMaxLength(20);

            builder.Property(prop => prop.Description)
            .HasMaxLength(200);

            // Address1 to Address4 hold four address lines of up to 60 characters each; longer
            // text makes the database reject the row.
            builder.Property(prop => prop.Address1)
            .HasMaxLength(60);
            builder.Property(prop => prop.Address2)
            .HasMaxLength(60);
            builder.Property(prop => prop.Address3)
            .HasMaxLength(60);
            builder.Property(prop => prop.Address4)
            .HasMaxLength(60);

            builder.Property(prop => prop.Attention)
            .HasMaxLength(70);

            builder.Property(prop => prop.Phone1)
            .HasMaxLength(20);
            builder.Property(prop => prop.Phone2)
            .HasMaxLength(20);
            builder.Property(prop => prop.Fax1)
            .HasMaxLength(20);
            builder.Property(prop => prop.Fax2)
            .HasMaxLength(20);

            builder.Property(prop => prop.Email)
            .HasMaxLength(150);

            builder.Property(prop => prop.IsActive)
            .HasColumnType("BOOLEAN");



            builder.Property(prop => prop.Note)
            .HasMaxLength(500);

            builder.Property(prop => prop.IsDeleted)
            .HasColumnType("BOOLEAN");



            // CDate and MDate drop fractional seconds, so 08:00:00.4 is stored as 08:00:00.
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
