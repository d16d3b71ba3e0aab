/*
 * Maps CustomerAddress to its own table. Id is generated by the database, CustId and SubscribeId
 * are INT columns, and each address line is capped at 60 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    /// <summary>
    /// Maps a customer's further addresses, with the address limits of Customer.
    /// </summary>
    public class CustomerAddressConfiguration : IEntityTypeConfiguration<CustomerAddress>
    {
        public void Configure(EntityTypeBuilder<CustomerAddress> builder)
        {
            builder.ToTable("CustomerAddress");

            // An always-generated identity takes no explicit value on insert, so Id is left at 0
            // when a row is added.
            builder.Property(prop => prop.Id)
                   .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.CustId)
                   .HasColumnType("INT");

            // The same 60-character cap applies to each of Add1 to Add4.
            builder.Property(prop => prop.Add1)
                   .HasMaxLength(60);

            builder.Property(prop => prop.Add2)
                   .HasMaxLength(60);

            builder.Property(prop => prop.Add3)
                   .HasMaxLength(60);

            builder.Property(prop => prop.Add4)
                   .HasMaxLength(60);

            builder.Property(prop => prop.SubscribeId)
                   .HasColumnType("INT");
        }
    }
}
