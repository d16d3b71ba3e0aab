/*
 * Maps CustomerBank to its table with a database-generated Id, INT references to the customer and
 * tenant, and length caps on bank name and account number.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    /// <summary>
    /// Maps a customer's bank accounts.
    /// </summary>
    public class CustomerBankConfiguration : IEntityTypeConfiguration<CustomerBank>
    {
        public void Configure(EntityTypeBuilder<CustomerBank> builder)
        {
            builder.ToTable("CustomerBank");

            builder.Property(prop => prop.Id)
                   .UseIdentityAlwaysColumn();

            builder.Property(prop => prop.CustId)
                   .HasColumnType("INT");

            builder.Property(prop => prop.BankName)
                   .HasMaxLength(100);

            // AccountNo is text of up to 30 characters, so dashes and leading zeros are kept, e.g.
            // 5140-1234-5678.
            builder.Property(prop => prop.AccountNo)
                   .HasMaxLength(30);

            builder.Property(prop => prop.SubscribeId)
                   .HasColumnType("INT");
        }
    }
}
