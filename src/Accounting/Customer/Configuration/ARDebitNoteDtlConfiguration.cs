/*
 * Maps ARDebitNoteDtl onto the ARDebitNoteDtl table for Entity Framework Core with the PostgreSQL
 * provider. DtlKey is generated by the database, DocKey and Seq are required integers, and the
 * remaining columns get fixed lengths and types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARDebitNoteDtlConfiguration : IEntityTypeConfiguration<ARDebitNoteDtl>
    {
        public void Configure(EntityTypeBuilder<ARDebitNoteDtl> builder)
        {
            builder.ToTable("ARDebitNoteDtl");

            // DtlKey is an always-identity column, so inserts must leave it for PostgreSQL to
            // fill.
            builder.Property(prop => prop.DtlKey).UseIdentityAlwaysColumn();

            // DocKey and Seq are NOT NULL integers, so every row must be saved with both set.
            builder.Property(prop => prop.DocKey).HasColumnType("INT").IsRequired();

            builder.Property(prop => prop.Seq).HasColumnType("INT").IsRequired();

            builder.Property(prop => prop.Amount).HasColumnType("decimal(18,4)");

            // TaxRate is mapped as text of up to 20 characters, not as a number.
            builder.Property(prop => prop.TaxRate).HasMaxLength(20);

            builder.Property(prop => prop.TaxAmount).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.Account).HasMaxLength(20);

            builder.Property(prop => prop.Description).HasMaxLength(200);

            builder.Property(prop => prop.FromDtlKey).HasColumnType("INT");

            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);

            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
