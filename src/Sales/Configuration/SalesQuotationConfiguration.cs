/*
 * Maps SalesQuotation onto the SalesQuotation table with the same column rules that
 * SalesOrderConfiguration uses for the fields both share. It has no table, guest, D_ payment or
 * sales-type columns, so only the header, bill-to, delivery, total and audit columns are narrowed
 * here; the rest follow EF Core defaults.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Sales.Configuration
{
  public class SalesQuotationConfiguration : IEntityTypeConfiguration<SalesQuotation>
  {
    public void Configure(EntityTypeBuilder<SalesQuotation> builder)
    {
      builder.ToTable("SalesQuotation");

      // A GENERATED ALWAYS identity: an insert that supplies DocKey itself is rejected by the
      // database.
      builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();


      // Required and at most 20 characters; a longer or null number fails at the database on save.
      builder.Property(prop => prop.DocNo).HasMaxLength(20).IsRequired();
      // Seconds precision: fractional seconds are rounded, so 09:00:00.4 becomes 09:00:00.
      builder.Property(prop => prop.DocDate).HasColumnType("TIMESTAMP(0)");
      builder.Property(prop => prop.PostedDate).HasColumnType("TIMESTAMP(0)");
      builder.Property(prop => prop.TaxDate).HasColumnType("TIMESTAMP(0)");

      //////////BillTo//////////
      builder.Property(prop => prop.CustId).HasColumnType("INT");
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


      //////////Delivery Address//////////
      builder.Property(prop => prop.DBranchName).HasMaxLength(100);
      builder.Property(prop => prop.DAddress1).HasMaxLength(60);
      builder.Property(prop => prop.DAddress2).HasMaxLength(60);
      builder.Property(prop => prop.DAddress3).HasMaxLength(60);
      builder.Property(prop => prop.DAddress4).HasMaxLength(60);
      builder.Property(prop => prop.DAttention).HasMaxLength(70);
      builder.Property(prop => prop.DPhone1).HasMaxLength(20);
      builder.Property(prop => prop.DMobile).HasMaxLength(20);
      builder.Property(prop => prop.DFax).HasMaxLength(20);


      //////////Totals//////////
      builder.Property(prop => prop.DocAmount).HasColumnType("decimal(18,4)");
      builder.Property(prop => prop.PrintCount).HasColumnType("INT");
      builder.Property(prop => prop.UpdateCount).HasColumnType("INT");

      // Creation and modification times keep whole seconds, like the document dates above.
      builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
      builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
      builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
      builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);
      // Explicit INT, matching the SubscribeId column in the detail mapping.
      builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

    }
  }
}
