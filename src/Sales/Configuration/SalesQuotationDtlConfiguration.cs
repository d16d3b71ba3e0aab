/*
 * Maps quotation detail lines onto the SalesQuotationDtl table. Each row carries its header's
 * DocKey, a sequence number, item fields, quantity and money columns at four decimals, a deletion
 * flag and audit stamps.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Sales.Configuration
{
  public class SalesQuotationDtlConfiguration : IEntityTypeConfiguration<SalesQuotationDtl>
  {
    public void Configure(EntityTypeBuilder<SalesQuotationDtl> builder)
    {
      builder.ToTable("SalesQuotationDtl");

      // The database generates DtlKey as an always-identity column.
      builder.Property(prop => prop.DtlKey).UseIdentityAlwaysColumn();


      // Required link to the quotation header by value; no relationship or foreign key is declared
      // in this mapping.
      builder.Property(prop => prop.DocKey).HasColumnType("INT").IsRequired();
      // Required ordering number within a document; nothing here enforces uniqueness per DocKey.
      builder.Property(prop => prop.Seq).HasColumnType("INT").IsRequired();
      builder.Property(prop => prop.ItemKey).HasColumnType("INT");
      builder.Property(prop => prop.ItemCode).HasMaxLength(20);
      builder.Property(prop => prop.ItemDesc).HasMaxLength(200);
      builder.Property(prop => prop.QTY).HasColumnType("decimal(18,4)");
      builder.Property(prop => prop.UOM).HasMaxLength(20);
      builder.Property(prop => prop.UnitPrice).HasColumnType("decimal(18,4)");
      builder.Property(prop => prop.Amount).HasColumnType("decimal(18,4)");
      // TaxRate is stored as text of up to 20 characters, not as a number.
      builder.Property(prop => prop.TaxRate).HasMaxLength(20);
      builder.Property(prop => prop.TaxAmount).HasColumnType("decimal(18,4)");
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
