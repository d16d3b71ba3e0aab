/*
 * Maps the Merchant entity to the Merchant table for Entity Framework Core. It sets an identity
 * MerchantId, a required company name, length-capped web, email, address and phone strings, and an
 * unbounded logo column. It also sets whole-second create and modify times, plus creator, modifier
 * and subscription id columns. EF Core reads these settings once when it builds the model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class MerchantConfiguration : IEntityTypeConfiguration<Merchant>
    {
        public void Configure(EntityTypeBuilder<Merchant> builder)
        {
            builder.ToTable("Merchant");

            builder.Property(prop => prop.MerchantId)
                   .UseIdentityAlwaysColumn();

            // NOT NULL with at most 120 characters; a null or longer name fails on save.
            builder.Property(prop => prop.CompanyName)
                   .HasMaxLength(120)
                   .IsRequired();

            builder.Property(prop => prop.WebSite)
                   .HasMaxLength(250);

            builder.Property(prop => prop.Email)
                   .HasMaxLength(150);

            // TEXT has no length limit in PostgreSQL, unlike the capped columns around it.
            builder.Property(prop => prop.Logo)
                   .HasColumnType("TEXT");

            builder.Property(prop => prop.Add1)
                   .HasMaxLength(60);

            builder.Property(prop => prop.Add2)
                   .HasMaxLength(60);

            builder.Property(prop => prop.Add3)
                   .HasMaxLength(60);

            builder.Property(prop => prop.Add4)
                   .HasMaxLength(60);

            builder.Property(prop => prop.TeleNo)
                   .HasMaxLength(20);

            builder.Property(prop => prop.Mobile)
                    .HasMaxLength(20);

            builder.Property(prop => prop.FaxNo)
                    .HasMaxLength(20);

            builder.Property(prop => prop.CDate)
                   .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.MDate)
                   .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy)
                   .HasMaxLength(20);

            builder.Property(prop => prop.ModifiedBy)
                   .HasMaxLength(20);

            // Plain integer column; this configuration declares no foreign key for it.
            builder.Property(prop => prop.SubscribeId)
                   .HasColumnType("INT");

        }
    }
}
