/*
 * Maps SystemRole to its table with the EF Core fluent API. RoleName and Description are NOT NULL
 * and capped at 50 and 250 characters, while the creator and modifier names are nullable and
 * capped at 20.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.System.Configuration
{
    public class SystemRoleConfiguration : IEntityTypeConfiguration<SystemRole>
    {
        public void Configure(EntityTypeBuilder<SystemRole> builder)
        {
            #region table:: SystemRole

            builder.ToTable("SystemRole");

            builder.Property(prop => prop.RoleId).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.RoleName).HasMaxLength(50).IsRequired();
            builder.Property(prop => prop.Description).HasMaxLength(250).IsRequired();
            builder.Property(prop => prop.SystemType).HasColumnType("INT");
            // Both audit timestamps are stored to whole seconds, so a row read back can differ
            // from the in-memory value by less than a second.
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            #endregion
        }
    }
}
