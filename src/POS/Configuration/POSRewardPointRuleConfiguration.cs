/*
 * Maps the POSRewardPointRule entity to its table, with a RuleId assigned by the database and a
 * required RuleName of at most 50 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSRewardPointRuleConfiguration : IEntityTypeConfiguration<POSRewardPointRule>
    {
        public void Configure(EntityTypeBuilder<POSRewardPointRule> builder)
        {
            builder.ToTable("POSRewardPointRule");

            builder.Property(prop => prop.RuleId).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.LPId).HasColumnType("INT");
            builder.Property(prop => prop.RuleName).HasMaxLength(50).IsRequired();
            // Both point rates use DECIMAL(18,4), so a rate such as 0.12345 is stored rounded to
            // 0.1235.
            builder.Property(prop => prop.PointsPerUnit).HasColumnType("DECIMAL(18,4)");
            builder.Property(prop => prop.PointsPerSpent).HasColumnType("DECIMAL(18,4)");
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
