/*
 * Maps DocumentNumber to its table with the EF Core fluent API. DocPadding is not listed here, so
 * it keeps EF Core's default int mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.System.Configuration
{
    public class DocumentNumberConfiguration : IEntityTypeConfiguration<DocumentNumber>
    {
        public void Configure(EntityTypeBuilder<DocumentNumber> builder)
        {
            #region table:: DocumentNumber

            builder.ToTable("DocumentNumber");

            // Leave DocKey at 0 on new rows, because EF Core sends any non-default key value and
            // the ALWAYS identity refuses it.
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.DocNo).HasColumnType("INT");
            builder.Property(prop => prop.DocType).HasMaxLength(2);
            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");

            #endregion
        }
    }
}
