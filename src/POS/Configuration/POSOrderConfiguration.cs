/*
 * Maps the order header entity to the POSOrder table. DocNo is the one property explicitly marked
 * required here; the other settings fix text lengths, numeric precision and column types. Money
 * columns share decimal(18,4) and date columns TIMESTAMP(0), so in-memory values with extra
 * fractional digits or sub-second parts are rounded when stored.
 */
using Database.Model.POS;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSOrderConfiguration : IEntityTypeConfiguration<POSOrder>
    {
        public void Configure(EntityTypeBuilder<POSOrder> builder)
        {
            builder.ToTable("POSOrder");
            // DocKey is always generated by PostgreSQL; EF Core reads the new value back after the
            // insert, so it is not known before saving.
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();
            // IsRequired makes DocNo NOT NULL, and HasMaxLength(20) caps it, so a 21-character
            // number fails on save.
            builder.Property(prop => prop.DocNo).IsRequired().HasMaxLength(20);
            builder.Property(prop => prop.DocDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.PostedDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.TaxDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.TableName).HasMaxLength(20);
            builder.Property(prop => prop.NoOfGuest).HasColumnType("INT");
            builder.Property(prop => prop.CustId).HasColumnType("INT");
            builder.Property(prop => prop.CustName).HasMaxLength(100);
            builder.Property(prop => prop.Attention).HasMaxLength(70);
            builder.Property(prop => prop.Agent).HasMaxLength(10);
            builder.Property(prop => prop.Terms).HasMaxLength(10);
            builder.Property(prop => prop.Description).HasMaxLength(200);
            builder.Property(prop => prop.Cancelled).HasColumnType("BOOLEAN");
            // Lower-case decimal(18,4) here is the same column type that other files write as
            // DECIMAL(18,4).
            builder.Property(prop => prop.DocAmount).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.D_Amount).HasColumnType("decimal(18,4)");
            builder.Property(prop => prop.D_PaymentMethod).HasMaxLength(20);
            builder.Property(prop => prop.D_ChequeNo).HasMaxLength(25);
            builder.Property(prop => prop.D_BankCharge).HasColumnType("decimal(18,4)");
            // Plain INT columns with no configured default, so an insert stores the entity's
            // value, which is 0 unless set.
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
