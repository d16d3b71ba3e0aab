/*
 * Maps ARKnockOff onto the ARKnockOff table for Entity Framework Core with the PostgreSQL
 * provider. It defines a database-generated DocKey and a From and To pair, each made of a
 * two-character type and an integer key. It also maps a To document number, three decimal(18,4)
 * amounts, and the CDate, MDate, CreatedBy, ModifiedBy and SubscribeId columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARKnockOffConfiguration : IEntityTypeConfiguration<ARKnockOff>
    {
        public void Configure(EntityTypeBuilder<ARKnockOff> builder)
        {
            builder.ToTable("ARKnockOff");

            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();

            builder.Property(prop => prop.FromDocType).HasMaxLength(2).IsRequired();
            
            builder.Property(prop => prop.FromDocKey).HasColumnType("INT");

            builder.Property(prop => prop.ToDocType).HasMaxLength(2);

            builder.Property(prop => prop.ToDocKey).HasColumnType("INT");

            builder.Property(prop => prop.ToDocNo).HasMaxLength(15);

            builder.Property(prop => prop.KnockOffAmount).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.ActualAmount).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.GainLoss).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.GainLossPostDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);

            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
