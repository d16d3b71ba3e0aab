/*
 * Maps POSTable onto the POSTable table. Id is an always-generated identity column, and the other
 * columns hold a shop id, a name, a back colour, a shape number, a top and left position and a
 * room id, all as plain INT or short text with no relationships declared.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSTableConfiguration : IEntityTypeConfiguration<POSTable>
    {
        public void Configure(EntityTypeBuilder<POSTable> builder)
        {
            builder.ToTable("POSTable");

            //Key
            builder.Property(prop => prop.Id).UseIdentityAlwaysColumn();

            //Property
            builder.Property(prop => prop.ShopId).HasColumnType("INT");
            // TableName and BackColor become 20-character columns, and PostgreSQL rejects a longer
            // string on save rather than cutting it.
            builder.Property(prop => prop.TableName).HasMaxLength(20);
            builder.Property(prop => prop.BackColor).HasMaxLength(20);
            builder.Property(prop => prop.ShapeType).HasColumnType("INT");
            // Top and Left are INT columns, so a stored position holds only whole numbers.
            builder.Property(prop => prop.Top).HasColumnType("INT");
            builder.Property(prop => prop.Left).HasColumnType("INT");
            builder.Property(prop => prop.RoomId).HasColumnType("INT");
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

            
        }
    }
}
