/*
 * Maps MerchantSubscription to its table for Entity Framework Core, with SubscribeId as the
 * generated identity column. It also sets a required subdomain name, an integer status, and
 * whole-second due and creation times.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class MerchantSubscriptionConfiguration : IEntityTypeConfiguration<MerchantSubscription>
    {
        public void Configure(EntityTypeBuilder<MerchantSubscription> builder)
        {
            builder.ToTable("MerchantSubscription");

            builder.Property(prop => prop.SubscribeId)
                   .UseIdentityAlwaysColumn();

            // Required, at most 60 characters; a null or longer value fails on save.
            builder.Property(prop => prop.SubDomainName)
                   .HasMaxLength(60)
                   .IsRequired();

            builder.Property(prop => prop.Status)
                   .HasColumnType("INT");

            builder.Property(prop => prop.DueDate)
                   .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CDate)
                   .HasColumnType("TIMESTAMP(0)");
        }
    }
}
