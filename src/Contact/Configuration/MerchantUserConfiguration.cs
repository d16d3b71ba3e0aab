/*
 * Maps MerchantUser to its table for Entity Framework Core. It sets a database-generated UserId, a
 * required password, nickname and full name, an email, and the last login address and time. It
 * also sets integer status and role, a soft-delete flag, audit times and names, and a subscription
 * id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class MerchantUserConfiguration : IEntityTypeConfiguration<MerchantUser>
    {
        public void Configure(EntityTypeBuilder<MerchantUser> builder)
        {
            builder.ToTable("MerchantUser");

            builder.Property(prop => prop.UserId)
                   .UseIdentityAlwaysColumn();

            // Required and limited to 50 characters, so whatever value is stored here must fit
            // that length.
            builder.Property(prop => prop.Password)
                   .HasMaxLength(50)
                   .IsRequired();

            // Only 10 characters allowed, the tightest cap in this configuration; an 11-character
            // nickname fails on save.
            builder.Property(prop => prop.NickName)
                   .HasMaxLength(10)
                   .IsRequired();

            builder.Property(prop => prop.FullName)
                   .HasMaxLength(120)
                   .IsRequired();

            builder.Property(prop => prop.Email)
                   .HasMaxLength(150);

            builder.Property(prop => prop.LastLoginIP)
                   .HasMaxLength(60);

            builder.Property(prop => prop.LastLoginAt)
                   .HasColumnType("TIMESTAMP(0)");

            // UserStatus and RoleId are plain integers with no foreign key declared in this
            // configuration.
            builder.Property(prop => prop.UserStatus)
                   .HasColumnType("INT");

            builder.Property(prop => prop.RoleId)
                   .HasColumnType("INT");

            builder.Property(prop => prop.IsDeleted)
                   .HasColumnType("BOOLEAN");

            builder.Property(prop => prop.CDate)
                   .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.MDate)
                   .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy)
                   .HasMaxLength(20);

            builder.Property(prop => prop.ModifiedBy)
                   .HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId)
                   .HasColumnType("INT");
        }
    }
}
