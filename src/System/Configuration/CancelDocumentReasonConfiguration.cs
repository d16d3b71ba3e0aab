/*
 * Maps the CancelDocumentReason entity to its PostgreSQL table with the EF Core fluent API,
 * setting column types and text limits. EF Core calls Configure while building the model once this
 * class is applied to the ModelBuilder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.System.Configuration
{
    public class CancelDocumentReasonConfiguration : IEntityTypeConfiguration<CancelDocumentReason>
    {
        public void Configure(EntityTypeBuilder<CancelDocumentReason> builder)
        {
            #region table:: CancelDocumentReason

            builder.ToTable("CancelDocumentReason");

            // The ALWAYS identity means the database assigns DocKey, so a plain insert that
            // carries an explicit value is rejected.
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.DocNo).HasColumnType("INT");
            builder.Property(prop => prop.DocType).HasMaxLength(2);
            builder.Property(prop => prop.Reason).HasMaxLength(250);
            builder.Property(prop => prop.AuditedBy).HasMaxLength(20);
            builder.Property(prop => prop.AuditedDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

            #endregion
        }
    }
}
