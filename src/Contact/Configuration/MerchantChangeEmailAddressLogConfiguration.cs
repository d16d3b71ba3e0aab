/*
 * Maps MerchantChangeEmailAddressLog to its table for Entity Framework Core, mirroring the
 * customer log except that rows carry a MerchantId. It sets an identity Id, two 150-character
 * email columns, a 350-character reason, a whole-second creation time, a creator name and a
 * subscription id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class MerchantChangeEmailAddressLogConfiguration : IEntityTypeConfiguration<MerchantChangeEmailAddressLog>
    {
        public void Configure(EntityTypeBuilder<MerchantChangeEmailAddressLog> builder)
        {
            builder.ToTable("MerchantChangeEmailAddressLog");

            // Generated by the database; a value set in code before insert is rejected.
            builder.Property(prop => prop.Id)
                   .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.MerchantId)
                   .HasColumnType("INT");

            builder.Property(prop => prop.FromEmail)
                    .HasMaxLength(150);

            builder.Property(prop => prop.ToEmail)
                   .HasMaxLength(150);

            builder.Property(prop => prop.Reason)
                   .HasMaxLength(350);

            builder.Property(prop => prop.CDate)
                   .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy)
                   .HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId)
                   .HasColumnType("INT");
        }
    }
}
