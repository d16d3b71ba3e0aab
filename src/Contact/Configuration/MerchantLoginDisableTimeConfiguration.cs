/*
 * Maps MerchantLoginDisableTime to its table for Entity Framework Core, matching the customer
 * version but keyed to a MerchantId. It sets an identity Id, integer MerchantId and ErrorCount
 * columns, and a whole-second DisabledTime.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class MerchantLoginDisableTimeConfiguration : IEntityTypeConfiguration<MerchantLoginDisableTime>
    {
        public void Configure(EntityTypeBuilder<MerchantLoginDisableTime> builder)
        {
            builder.ToTable("MerchantLoginDisableTime");

            builder.Property(prop => prop.Id)
                   .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.MerchantId)
                   .HasColumnType("INT");

            // Plain INT, so the count is a signed 32-bit value.
            builder.Property(prop => prop.ErrorCount)
                   .HasColumnType("INT");

            builder.Property(prop => prop.DisabledTime)
                   .HasColumnType("TIMESTAMP(0)");
        }
    }
}
