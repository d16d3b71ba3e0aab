/*
 * Maps MerchantChangeAuthKey to its table for Entity Framework Core. It sets an identity Id, an
 * integer merchant id, a required recipient, a short code, an integer type and two whole-second
 * timestamps.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class MerchantChangeAuthKeyConfiguration : IEntityTypeConfiguration<MerchantChangeAuthKey>
    {
        public void Configure(EntityTypeBuilder<MerchantChangeAuthKey> builder)
        {
            builder.ToTable("MerchantChangeAuthKey");

            builder.Property(prop => prop.Id)
                   .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.MerchantId)
                   .HasColumnType("INT");

            // Required and capped at 100 characters; a null or longer value fails on save.
            builder.Property(prop => prop.SendTo)
                   .HasMaxLength(100)
                   .IsRequired();

            builder.Property(prop => prop.SendCode)
                   .HasMaxLength(30);

            builder.Property(prop => prop.SendType)
                   .HasColumnType("INT");

            builder.Property(prop => prop.SendDate)
                   .HasColumnType("TIMESTAMP(0)");

            // Stored without fractional seconds, so comparing it with an unrounded current time
            // can differ by up to half a second.
            builder.Property(prop => prop.ExpiryDate)
                   .HasColumnType("TIMESTAMP(0)");
        }
    }
}
