/*
 * Maps POSSplitPayment onto the POSSplitPayment table and makes SplitId an always-generated
 * PostgreSQL identity, so the database assigns every key and an insert that supplies one is
 * rejected.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSSplitPaymentConfiguration : IEntityTypeConfiguration<POSSplitPayment>
    {
        public void Configure(EntityTypeBuilder<POSSplitPayment> builder)
        {
            builder.ToTable("POSSplitPayment");

            //Key
            builder.Property(prop => prop.SplitId).UseIdentityAlwaysColumn();

            //Property

            builder.Property(prop => prop.DocKey).HasColumnType("INT");
            // DECIMAL(18,4) leaves 14 digits before the point, so 10.12345 is stored as 10.1235.
            builder.Property(prop => prop.PaymentAmount).HasColumnType("DECIMAL(18,4)");
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

            
        }
    }
}
