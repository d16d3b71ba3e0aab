/*
 * Maps MerchantSubscriptionPayment to its table for Entity Framework Core. It sets an identity Id,
 * an integer SubscribeId, a fixed-point amount, and whole-second paid and due times.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class MerchantSubscriptionPaymentConfiguration : IEntityTypeConfiguration<MerchantSubscriptionPayment>
    {
        public void Configure(EntityTypeBuilder<MerchantSubscriptionPayment> builder)
        {
            builder.ToTable("MerchantSubscriptionPayment");

            builder.Property(prop => prop.Id)
                   .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.SubscribeId)
                   .HasColumnType("INT");

            // Eighteen digits with four after the point: 12.34567 is stored as 12.3457, and
            // integer parts over 14 digits overflow.
            builder.Property(prop => prop.PaymentAmount)
                   .HasColumnType("DECIMAL(18,4)");

            builder.Property(prop => prop.PaidDate)
                   .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.DueDate)
                   .HasColumnType("TIMESTAMP(0)");
        }
    }
}
