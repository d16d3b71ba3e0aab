/*
 * Describes how StockGroup rows are stored: each call chain sets one column's key generation, text
 * limit, nullability or exact database type, and properties not mentioned keep EF Core's default
 * mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Inventory.Configuration
{
    /// <summary>
    /// Maps StockGroup to its table; EF Core picks this up when the model is built, so column
    /// changes here reach only a newly created database.
    /// </summary>
    public class StockGroupConfiguration : IEntityTypeConfiguration<StockGroup>
    {
        public void Configure(EntityTypeBuilder<StockGroup> builder)
        {
            builder.ToTable( "StockGroup");
            // DocKey becomes a PostgreSQL identity column generated always, so the database
            // assigns each key and rejects an insert that supplies its own value.
            builder.Property(prop => prop.DocKey)
            .UseIdentityAlwaysColumn();

            // Code is the only NOT NULL column set in this method; a code longer than 20
            // characters is refused by the database, not by EF Core.
            builder.Property(prop => prop.Code)
            .HasMaxLength(20)
            .IsRequired();

            builder.Property(prop => prop.Description)
            .HasMaxLength(200);

            // The seven properties from Sales through BalanceStock each hold at most 10
            // characters.
            builder.Property(prop => prop.Sales)
            .HasMaxLength(10);

            builder.Property(prop => prop.SalesReturned)
            .HasMaxLength(10);

            builder.Property(prop => prop.CashSales)
            .HasMaxLength(10);

            builder.Property(prop => prop.Purchase)
            .HasMaxLength(10);
            builder.Property(prop => prop.CashPurchase)
            .HasMaxLength(10);
            builder.Property(prop => prop.PurchaseReturned)
            .HasMaxLength(10);
            builder.Property(prop => prop.BalanceStock)
            .HasMaxLength(10);

            builder.Property(prop => prop.CostingMethod)
            .HasColumnType("INT");

            builder.Property(prop => prop.IsActive)
            .HasColumnType("BOOLEAN");

            // TIMESTAMP(0) keeps no fractional seconds, so a time of 10:15:30.6 is stored rounded
            // to 10:15:31.
            builder.Property(prop => prop.CDate)
            .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.MDate)
            .HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy)
            .HasMaxLength(20);

            builder.Property(prop => prop.ModifiedBy)
            .HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId)
            .HasColumnType("INT");

        }
    }
}
