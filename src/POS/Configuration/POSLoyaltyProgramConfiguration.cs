/*
 * Maps the loyalty program entity to the POSLoyaltyProgram table, setting identity key generation,
 * name and user-stamp lengths, and explicit column types for the rate, flags and audit timestamps.
 */
using Database.Model.POS;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSLoyaltyProgramConfiguration: IEntityTypeConfiguration<POSLoyaltyProgram>
    {
        public void Configure(EntityTypeBuilder<POSLoyaltyProgram> builder)
        {
            builder.ToTable("POSLoyaltyProgram");
            builder.Property(prop => prop.LPId).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.LPName).HasMaxLength(50);
            // Four decimal places let a fractional rate such as 0.0125 be held exactly; a value
            // with more decimals is rounded by the database.
            builder.Property(prop => prop.PointPerSpent).HasColumnType("DECIMAL(18,4)");
            builder.Property(prop => prop.IsActive).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.IsDeleted).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            // CreatedBy and ModifiedBy share a 20-character limit; a longer user name makes the
            // save fail.
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
