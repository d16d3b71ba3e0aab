/*
 * Maps StockAdjustmentDtl onto the StockAdjustmentDtl table, with DtlKey as an always-generated
 * identity column that inserts must leave to the database. DocKey and Seq are NOT NULL integers.
 * DocKey matches the header's key by name and type, but this configuration declares no
 * relationship, so it adds no foreign key or cascade on its own.
 */
using Database.Model.POS;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Inventory.Configuration
{
    public class StockAdjustmentDtlConfiguration : IEntityTypeConfiguration<StockAdjustmentDtl>
    {
        public void Configure(EntityTypeBuilder<StockAdjustmentDtl> builder)
        {
            builder.ToTable("StockAdjustmentDtl");

            //Key
            builder.Property(prop => prop.DtlKey).UseIdentityAlwaysColumn();

            //Property
            builder.Property(prop => prop.DocKey).HasColumnType("INT").IsRequired();
            builder.Property(prop => prop.Seq).HasColumnType("INT").IsRequired();
            builder.Property(prop => prop.ItemKey).HasColumnType("INT");
            builder.Property(prop => prop.ItemCode).HasMaxLength(20);
            builder.Property(prop => prop.ItemDesc).HasMaxLength(200);
            // QTY, UnitPrice and Amount all use decimal(18,4), so each is rounded to four places
            // the same way, for example 1.23456 to 1.2346.
            builder.Property(prop => prop.QTY).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.UOM).HasMaxLength(20);
            builder.Property(prop => prop.UnitPrice).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.Amount).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.DeletedFlag).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.DeletedBy).HasMaxLength(20);


            // Each line has its own location columns, which the header lacks, so lines of one
            // adjustment can name different locations.
            builder.Property(prop => prop.LocId).HasColumnType("INT");
            builder.Property(prop => prop.LocCode).HasMaxLength(20);
            // As on the header, these dates lose their fractional seconds.
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
