/*
 * Maps CustomerChangeEmailAddressLog to its own table for Entity Framework Core. It sets an
 * identity key, integer customer and subscription ids, length caps on the email, reason and
 * creator strings, and a whole-second creation time. EF Core runs Configure once while it builds
 * the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class CustomerChangeEmailAddressLogConfiguration : IEntityTypeConfiguration<CustomerChangeEmailAddressLog>
    {
        public void Configure(EntityTypeBuilder<CustomerChangeEmailAddressLog> builder)
        {
            builder.ToTable("CustomerChangeEmailAddressLog");

            // Identity always: PostgreSQL generates the value and rejects an insert that supplies
            // one.
            builder.Property(prop => prop.Id)
                   .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.CustId)
                   .HasColumnType("INT");

            builder.Property(prop => prop.FromEmail)
                    .HasMaxLength(150);

            builder.Property(prop => prop.ToEmail)
                   .HasMaxLength(150);

            builder.Property(prop => prop.Reason)
                   .HasMaxLength(350);

            // Zero fractional digits, so a time of 12.7 seconds is stored as 13 seconds.
            builder.Property(prop => prop.CDate)
                   .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy)
                   .HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId)
                   .HasColumnType("INT");
        }
    }
}
