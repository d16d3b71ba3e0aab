/*
 * Maps SystemUserChangeAuthKey to its table with the EF Core fluent API. SendTo is the only NOT
 * NULL text and is capped at 150 characters, while SendCode may be null and holds up to 30.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.System.Configuration
{
    public class SystemUserChangeAuthKeyConfiguration : IEntityTypeConfiguration<SystemUserChangeAuthKey>
    {
        public void Configure(EntityTypeBuilder<SystemUserChangeAuthKey> builder)
        {
            #region table:: SystemUserChangeAuthKey

            builder.ToTable("SystemUserChangeAuthKey");

            builder.Property(prop => prop.Id).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.UserId).HasColumnType("INT");
            builder.Property(prop => prop.SendTo).HasMaxLength(150).IsRequired();
            builder.Property(prop => prop.SendCode).HasMaxLength(30);
            builder.Property(prop => prop.SendType).HasColumnType("INT");
            // Send and expiry times are both stored to whole seconds, so comparing them with the
            // current time is only accurate to the second.
            builder.Property(prop => prop.SendDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.ExpiryDate).HasColumnType("TIMESTAMP(0)");

            #endregion

        }
    }
}
