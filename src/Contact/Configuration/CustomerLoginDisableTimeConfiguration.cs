/*
 * Maps CustomerLoginDisableTime to its table for Entity Framework Core, with a database-generated
 * identity Id, integer CustId and ErrorCount columns, and a whole-second DisabledTime.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class CustomerLoginDisableTimeConfiguration : IEntityTypeConfiguration<CustomerLoginDisableTime>
    {
        public void Configure(EntityTypeBuilder<CustomerLoginDisableTime> builder)
        {
            builder.ToTable("CustomerLoginDisableTime");

            builder.Property(prop => prop.Id)
                   .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.CustId)
                   .HasColumnType("INT");

            builder.Property(prop => prop.ErrorCount)
                   .HasColumnType("INT");

            // TIMESTAMP(0) rounds to whole seconds, so a time ending in 59.6 seconds rounds up
            // into the next minute.
            builder.Property(prop => prop.DisabledTime)
                   .HasColumnType("TIMESTAMP(0)");
        }
    }
}
