/*
 * Maps the Customer entity to the Customer table for Entity Framework Core. It sets an identity
 * key, a required name, length caps on the personal, address and contact strings, whole-second
 * timestamps and a soft-delete flag. EF Core calls Configure once while building the model, and
 * the column facts set here feed migrations and the SQL it emits.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Contact.Configuration
{
    public class CustomerConfiguration : IEntityTypeConfiguration<Customer>
    {
        public void Configure(EntityTypeBuilder<Customer> builder)
        {
            builder.ToTable("Customer");

            // The database always generates CustId; EF Core leaves it unset on insert and reads
            // the new value back after saving.
            builder.Property(prop => prop.CustId)
                   .UseIdentityAlwaysColumn();

            // The only required column in this configuration: NOT NULL with at most 100
            // characters, so a null or 101-character name fails on save.
            builder.Property(prop => prop.Name)
                   .HasMaxLength(100)
                   .IsRequired();

            builder.Property(prop => prop.Gender)
                   .HasMaxLength(2);

            builder.Property(prop => prop.ICNumber)
                   .HasMaxLength(20);

            // Date of birth keeps no fractional seconds, like the CDate and MDate columns below.
            builder.Property(prop => prop.DOB)
                   .HasColumnType("TIMESTAMP(0)");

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

            builder.Property(prop => prop.Email)
                    .HasMaxLength(150);

            builder.Property(prop => prop.IsDeleted)
                   .HasColumnType("BOOLEAN");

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
