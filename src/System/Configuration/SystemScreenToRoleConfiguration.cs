/*
 * Maps SystemScreenToRole rows to their table with the EF Core fluent API; each row pairs a RoleId
 * with a ScreenId. Each row also holds one flag per permission plus DeleteFlag, all stored as
 * PostgreSQL BOOLEAN. This mapping declares no unique index on the RoleId and ScreenId pair.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.System.Configuration
{
    public class SystemScreenToRoleConfiguration : IEntityTypeConfiguration<SystemScreenToRole>
    {
        public void Configure(EntityTypeBuilder<SystemScreenToRole> builder)
        {
            #region table:: SystemScreenToRole

            builder.ToTable("SystemScreenToRole");

            // The database generates this on each insert, so new link rows must leave
            // ScreenToRoleId at 0.
            builder.Property(prop => prop.ScreenToRoleId).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.RoleId).HasColumnType("INT");
            builder.Property(prop => prop.ScreenId).HasColumnType("INT");
            builder.Property(prop => prop.DeleteFlag).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.CanViewAll).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.CanViewAllOwnDepartment).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.CanAdd).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.CanEdit).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.CanDelete).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.SystemType).HasColumnType("INT");
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            #endregion
        }
    }
}
