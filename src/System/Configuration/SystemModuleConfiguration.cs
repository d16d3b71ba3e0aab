/*
 * Maps SystemModule to its table with the EF Core fluent API. ModuleName is the only required
 * text, the other texts are capped but nullable, and the audit dates drop fractional seconds.
 * OrderNo is not listed, so it keeps EF Core's default int mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.System.Configuration
{
    public class SystemModuleConfiguration : IEntityTypeConfiguration<SystemModule>
    {
        public void Configure(EntityTypeBuilder<SystemModule> builder)
        {
            #region table:: SystemModule

            builder.ToTable("SystemModule");

            // The database generates this on every insert, so a new module must leave ModuleId at
            // 0 or the ALWAYS identity rejects the row.
            builder.Property(prop => prop.ModuleId).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.ModuleName).HasMaxLength(50).IsRequired();
            builder.Property(prop => prop.RequestUrl).HasMaxLength(250);
            builder.Property(prop => prop.IconClass).HasMaxLength(30);
            builder.Property(prop => prop.ColorCode).HasMaxLength(30);
            builder.Property(prop => prop.SystemType).HasColumnType("INT");
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            #endregion
        }
    }
}
