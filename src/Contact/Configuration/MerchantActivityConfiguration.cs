/*
 * Maps MerchantActivity rows to their table for Entity Framework Core. Each row holds a merchant
 * id, an IP address, an action name and description, an optional referrer, a creation time and a
 * subscription id. The three descriptive strings are required and capped, so a row missing any of
 * them is rejected when saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class MerchantActivityConfiguration : IEntityTypeConfiguration<MerchantActivity>
    {
        public void Configure(EntityTypeBuilder<MerchantActivity> builder)
        {
            builder.ToTable("MerchantActivity");

            builder.Property(prop => prop.Id)
                   .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.MerchantId)
                   .HasColumnType("INT");

            // Sixty characters fits any textual IPv4 or IPv6 address.
            builder.Property(prop => prop.IPAddress)
                   .HasMaxLength(60)
                   .IsRequired();

            builder.Property(prop => prop.ActionName)
                   .HasMaxLength(30)
                   .IsRequired();

            builder.Property(prop => prop.ActionDescription)
                   .HasMaxLength(250)
                   .IsRequired();

            // Referrer is optional; a value over 360 characters fails on save.
            builder.Property(prop => prop.UrlReferrer)
                   .HasMaxLength(360);

            builder.Property(prop => prop.CDate)
                   .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.SubscribeId)
                   .HasColumnType("INT");
        }
    }
}
