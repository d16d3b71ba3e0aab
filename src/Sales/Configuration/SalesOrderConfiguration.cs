/*
 * Maps the SalesOrder entity onto the SalesOrder table through EF Core's fluent API, which calls
 * Configure while building the model once this configuration is applied. Each statement narrows
 * one column: text lengths, PostgreSQL column types for dates, flags and money, and an
 * always-generated identity key. Properties not named here keep EF Core's default mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Sales.Configuration
{
  public class SalesOrderConfiguration : IEntityTypeConfiguration<SalesOrder>
  {
    public void Configure(EntityTypeBuilder<SalesOrder> builder)
    {
      builder.ToTable("SalesOrder");

      // This is a PostgreSQL GENERATED ALWAYS identity, so the database assigns DocKey and rejects
      // an explicit value on a plain insert.
      builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();

      // NOT NULL varchar(20); PostgreSQL raises an error when a longer number is saved rather than
      // cutting it short.
      builder.Property(prop => prop.DocNo).HasMaxLength(20).IsRequired();
      // TIMESTAMP(0) keeps whole seconds only, so 10:15:30.6 is stored as 10:15:31.
      builder.Property(prop => prop.DocDate).HasColumnType("TIMESTAMP(0)");
      builder.Property(prop => prop.PostedDate).HasColumnType("TIMESTAMP(0)");
      builder.Property(prop => prop.TaxDate).HasColumnType("TIMESTAMP(0)");

      builder.Property(prop => prop.TableName).HasMaxLength(20);
      builder.Property(prop => prop.NoOfGuest).HasColumnType("INT");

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

      // The D_ amounts share DocAmount's precision; the text fields beside them are capped at 20
      // and 25 characters.
      builder.Property(prop => prop.D_Amount).HasColumnType("decimal(18,4)");
      builder.Property(prop => prop.D_PaymentMethod).HasMaxLength(20);
      builder.Property(prop => prop.D_ChequeNo).HasMaxLength(25);
      builder.Property(prop => prop.D_BankCharge).HasColumnType("decimal(18,4)");

      builder.Property(prop => prop.PrintCount).HasColumnType("INT");
      builder.Property(prop => prop.UpdateCount).HasColumnType("INT");
      builder.Property(prop => prop.SalesTypeId).HasColumnType("INT");

      // Audit stamps use the same whole-second precision; nothing in this mapping fills them in.
      builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
      builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
      builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
      builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);
      builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
    }
  }
}
