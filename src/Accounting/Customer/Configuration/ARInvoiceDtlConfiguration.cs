/*
 * Maps ARInvoiceDtl onto the ARInvoiceDtl table for Entity Framework Core with the PostgreSQL
 * provider. DtlKey is generated by the database, DocKey and Seq are required integers, and
 * amounts, text, DeletedFlag and DeletedBy columns get fixed types and lengths.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARInvoiceDtlConfiguration : IEntityTypeConfiguration<ARInvoiceDtl>
    {
        public void Configure(EntityTypeBuilder<ARInvoiceDtl> builder)
        {
            builder.ToTable("ARInvoiceDtl");

            builder.Property(prop => prop.DtlKey).UseIdentityAlwaysColumn();

            // DocKey and Seq are NOT NULL, so a row cannot be saved without both.
            builder.Property(prop => prop.DocKey).HasColumnType("INT").IsRequired();

            builder.Property(prop => prop.Seq).HasColumnType("INT").IsRequired();

            builder.Property(prop => prop.Amount).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.TaxRate).HasMaxLength(20);

            builder.Property(prop => prop.TaxAmount).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.Account).HasMaxLength(20);

            builder.Property(prop => prop.Description).HasMaxLength(200);

            builder.Property(prop => prop.FromDtlKey).HasColumnType("INT");

            // DeletedFlag is only given a BOOLEAN column type here. No query filter is attached to
            // it, so flagged rows are returned by queries unless they are filtered elsewhere.
            builder.Property(prop => prop.DeletedFlag).HasColumnType("BOOLEAN");

            builder.Property(prop => prop.DeletedBy).HasMaxLength(20);

            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);

            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
