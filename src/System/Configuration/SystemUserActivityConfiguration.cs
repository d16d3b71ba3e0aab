/*
 * Maps SystemUserActivity to its table with the EF Core fluent API. Every configured column is NOT
 * NULL, so each activity row needs a user, IP address, action name, description, referrer and
 * creation time.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.System.Configuration
{
    public class SystemUserActivityConfiguration : IEntityTypeConfiguration<SystemUserActivity>
    {
        public void Configure(EntityTypeBuilder<SystemUserActivity> builder)
        {
            #region table:: SystemUserActivity

            builder.ToTable("SystemUserActivity");

            builder.Property(prop => prop.Id).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.UserId).HasMaxLength(20).IsRequired();
            builder.Property(prop => prop.IPAddress).HasMaxLength(50).IsRequired();
            builder.Property(prop => prop.ActionName).HasMaxLength(50).IsRequired();
            builder.Property(prop => prop.ActionDescription).HasMaxLength(1000).IsRequired();
            // UrlReferrer is also required, so a request with no referrer must still store a
            // non-null string of up to 300 characters.
            builder.Property(prop => prop.UrlReferrer).HasMaxLength(300).IsRequired();
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)").IsRequired();

            #endregion
        }
    }
}
