/*
 * Maps the POSRoom entity to its table. Id is an always-identity column assigned by the database,
 * ShopId and SubscribeId are integer columns, and RoomName is limited to 100 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSRoomConfiguration : IEntityTypeConfiguration<POSRoom>
    {
        public void Configure(EntityTypeBuilder<POSRoom> builder)
        {
            builder.ToTable("POSRoom");

            builder.Property(prop => prop.Id).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.ShopId).HasColumnType("INT");
            builder.Property(prop => prop.RoomName).HasMaxLength(100);
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

        }
    }
}
