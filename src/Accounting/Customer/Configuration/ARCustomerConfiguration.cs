/*
 * Maps ARCustomer onto the ARCustomer table for Entity Framework Core with the PostgreSQL
 * provider. When this configuration is applied to the model, Configure sets a database-generated
 * Id, caps each text column at a fixed length and pins the numeric, integer and timestamp column
 * types, so the schema matches these limits.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARCustomerConfiguration : IEntityTypeConfiguration<ARCustomer>
    {
        public void Configure(EntityTypeBuilder<ARCustomer> builder)
        {
            builder.ToTable("ARCustomer");

            // As an always-identity column, Id is generated by PostgreSQL on insert, and an
            // explicit value is refused, so new entities must leave Id unset.
            builder.Property(prop => prop.Id).UseIdentityAlwaysColumn();

            builder.Property(prop => prop.ContId).HasColumnType("INT");

            builder.Property(prop => prop.AccountCode).HasMaxLength(20);

            builder.Property(prop => prop.ControlAccount).HasMaxLength(20);

            builder.Property(prop => prop.CreditTerms).HasMaxLength(10);

            // decimal(18,4) holds up to 14 digits before the point and 4 after, so a CreditLimit
            // of 1234.56789 is stored as 1234.5679.
            builder.Property(prop => prop.CreditLimit).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.OverDueLimit).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.Outstanding).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.StatementType).HasMaxLength(10);

            builder.Property(prop => prop.CurrencyCode).HasMaxLength(10);

            builder.Property(prop => prop.GstNo).HasMaxLength(20);

            builder.Property(prop => prop.SalesTaxNo).HasMaxLength(20);

            builder.Property(prop => prop.ServiceTaxNo).HasMaxLength(20);

            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);

            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
