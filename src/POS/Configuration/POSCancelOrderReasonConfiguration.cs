/*
 * Maps the cancel-order reason entity onto the POSCancelOrderReason table, fixing key generation,
 * text limits and column types for the model builder.
 */
using Database.Model.POS;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.POS.Configuration
{
    public class POSCancelOrderReasonConfiguration : IEntityTypeConfiguration<POSCancelOrderReason>
    {
        /// <summary>
        /// DocType is capped at 2 characters and holds a short code; Reason holds free text.
        /// </summary>
        public void Configure(EntityTypeBuilder<POSCancelOrderReason> builder)
        {
            builder.ToTable("POSCancelOrderReason");
            // Identity always: PostgreSQL generates DocKey on every insert and rejects an explicit
            // value unless the insert overrides system values.
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.DocNo).IsRequired().HasMaxLength(20);
            builder.Property(prop => prop.DocType).HasMaxLength(2);
            builder.Property(prop => prop.Reason).HasMaxLength(250);
            builder.Property(prop => prop.AuditedBy).HasMaxLength(20);
            // Zero fractional-second precision, so a time such as 10:15:30.7 is stored rounded to
            // 10:15:31.
            builder.Property(prop => prop.AuditedDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

        }
    }
}
