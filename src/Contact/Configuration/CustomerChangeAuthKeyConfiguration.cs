/*
 * Maps CustomerChangeAuthKey to its table. Id is generated by the database, SendTo may not be
 * null, and both dates are timestamps without fractional seconds.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    /// <summary>
    /// Holds a code sent to a customer; SendTo is required and SendType is a plain INT with no enum
    /// mapping.
    /// </summary>
    public class CustomerChangeAuthKeyConfiguration : IEntityTypeConfiguration<CustomerChangeAuthKey>
    {
        public void Configure(EntityTypeBuilder<CustomerChangeAuthKey> builder)
        {
            builder.ToTable("CustomerChangeAuthKey");

            builder.Property(prop => prop.Id)
                   .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.CustId)
                   .HasColumnType("INT");

            // IsRequired makes the column NOT NULL, so saving a row with a null SendTo fails in
            // the database.
            builder.Property(prop => prop.SendTo)
                   .HasMaxLength(100)
                   .IsRequired();

            builder.Property(prop => prop.SendCode)
                   .HasMaxLength(30);

            builder.Property(prop => prop.SendType)
                   .HasColumnType("INT");

            // TIMESTAMP(0) keeps whole seconds only, and the same holds for ExpiryDate below.
            builder.Property(prop => prop.SendDate)
                   .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.ExpiryDate)
                   .HasColumnType("TIMESTAMP(0)");
        }
    }
}
