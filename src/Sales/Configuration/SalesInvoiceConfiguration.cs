/*
 * Maps the SalesInvoice entity to the SalesInvoice table for Entity Framework Core on PostgreSQL.
 * It sets the key's identity strategy, string lengths and explicit column types. EF Core runs
 * Configure while it builds the model, once this configuration is applied. The SalesInvoice class
 * in this document supplies the key attribute, and a fluent setting here takes precedence over an
 * attribute on the same property.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Database.Model.Sales;

namespace Database.Model.Sales.Configuration
{
    public class SalesInvoiceConfiguration : IEntityTypeConfiguration<SalesInvoice>
    {
        public void Configure(EntityTypeBuilder<SalesInvoice> builder)
        {
            builder.ToTable("SalesInvoice");

            // GENERATED ALWAYS identity means PostgreSQL assigns DocKey on insert and refuses a
            // caller-supplied value, so an insert must leave it at 0 and read the new key back
            // after SaveChanges.
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();

            // DocNo is the one property marked required here, giving a NOT NULL varchar(20). A
            // 21-character number fails at the database on save, since EF Core does not check
            // lengths itself.
            builder.Property(prop => prop.DocNo).HasMaxLength(20).IsRequired();
            // TIMESTAMP(0) keeps whole seconds only, so a DocDate of 10:15:30.7 is stored as
            // 10:15:31, and comparing it with an in-memory value that has fractions will not match
            // exactly.
            builder.Property(prop => prop.DocDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.PostedDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.TaxDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.CustId).HasColumnType("INT");
            builder.Property(prop => prop.TableName).HasMaxLength(20);
            builder.Property(prop => prop.NoOfGuest).HasColumnType("INT");
            builder.Property(prop => prop.CustName).HasMaxLength(100);
            builder.Property(prop => prop.Address1).HasMaxLength(60);
            builder.Property(prop => prop.Address2).HasMaxLength(60);
            builder.Property(prop => prop.Address3).HasMaxLength(60);
            builder.Property(prop => prop.Address4).HasMaxLength(60);
            builder.Property(prop => prop.Phone1).HasMaxLength(20);
            builder.Property(prop => prop.Mobile).HasMaxLength(20);
            builder.Property(prop => prop.Fax1).HasMaxLength(20);
            builder.Property(prop => prop.Attention).HasMaxLength(70);
            builder.Property(prop => prop.Agent).HasMaxLength(10);
            builder.Property(prop => prop.Terms).HasMaxLength(10);
            builder.Property(prop => prop.Description).HasMaxLength(200);
            builder.Property(prop => prop.Cancelled).HasColumnType("BOOLEAN");
            builder.Property(prop => prop.DBranchName).HasMaxLength(100);
            builder.Property(prop => prop.DAddress1).HasMaxLength(60);
            builder.Property(prop => prop.DAddress2).HasMaxLength(60);
            builder.Property(prop => prop.DAddress3).HasMaxLength(60);
            builder.Property(prop => prop.DAddress4).HasMaxLength(60);
            builder.Property(prop => prop.DAttention).HasMaxLength(70);
            builder.Property(prop => prop.DPhone1).HasMaxLength(20);
            builder.Property(prop => prop.DMobile).HasMaxLength(20);
            builder.Property(prop => prop.DFax).HasMaxLength(20);
            // Precision 18 and scale 4 leave 14 digits before the point. So 1234.56789 is stored
            // as 1234.5679, and an amount of a hundred trillion or more overflows.
            builder.Property(prop => prop.DocAmount).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.D_Amount).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.PrintCount).HasColumnType("INT");
            builder.Property(prop => prop.UpdateCount).HasColumnType("INT");
            builder.Property(prop => prop.SalesTypeId).HasColumnType("INT");
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
