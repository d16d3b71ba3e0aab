/*
 * Maps SystemScreen to its table with the EF Core fluent API. ModuleId and ParentScreenId are
 * stored as plain INT columns, and this class configures no relationship or foreign key for them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.System.Configuration
{
    public class SystemScreenConfiguration : IEntityTypeConfiguration<SystemScreen>
    {
        public void Configure(EntityTypeBuilder<SystemScreen> builder)
        {
            #region table:: SystemScreen

            builder.ToTable("SystemScreen");

            builder.Property(prop => prop.ScreenId).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.ScreenName).HasMaxLength(50).IsRequired();
            // Unlike SystemModule, a screen must have a RequestUrl, so a null value fails the
            // insert.
            builder.Property(prop => prop.RequestUrl).HasMaxLength(250).IsRequired();
            builder.Property(prop => prop.IconClass).HasMaxLength(30);
            builder.Property(prop => prop.ChildNode).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.ModuleId).HasColumnType("INT");
            // Because this is an int, a screen whose ParentScreenId is never set stores 0 here.
            builder.Property(prop => prop.ParentScreenId).HasColumnType("INT");
            builder.Property(prop => prop.SystemType).HasColumnType("INT");
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            #endregion
        }
    }
}
