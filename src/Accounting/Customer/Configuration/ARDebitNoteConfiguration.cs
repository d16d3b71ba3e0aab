/*
 * Maps ARDebitNote onto the ARDebitNote table for Entity Framework Core with the PostgreSQL
 * provider. It gives the table a database-generated DocKey and a required DocNo, caps its text
 * columns at set lengths, and fixes explicit types for its timestamps, Cancelled flag, counters
 * and amounts.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.Accounting.Customer.Configuration
{
    public class ARDebitNoteConfiguration : IEntityTypeConfiguration<ARDebitNote>
    {
        public void Configure(EntityTypeBuilder<ARDebitNote> builder)
        {
            builder.ToTable("ARDebitNote");

            // DocKey is an always-identity column, so PostgreSQL fills it on insert and rejects an
            // insert that supplies its own value.
            builder.Property(prop => prop.DocKey).UseIdentityAlwaysColumn();

            // IsRequired makes DocNo NOT NULL, so a null DocNo fails when saved, and so does one
            // longer than 20 characters.
            builder.Property(prop => prop.DocNo).HasMaxLength(20).IsRequired();

            // TIMESTAMP(0) keeps no fractional seconds, so a time of 10:15:30.6 is stored rounded
            // to 10:15:31. The other TIMESTAMP(0) columns behave the same way.
            builder.Property(prop => prop.DocDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.PostedDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.TaxDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.ContId).HasColumnType("INT");

            builder.Property(prop => prop.ContCode).HasMaxLength(10);

            builder.Property(prop => prop.ContName).HasMaxLength(100);

            builder.Property(prop => prop.Agent).HasMaxLength(10);

            builder.Property(prop => prop.Description).HasMaxLength(200);

            builder.Property(prop => prop.Cancelled).HasColumnType("BOOLEAN");

            builder.Property(prop => prop.Terms).HasMaxLength(10);

            builder.Property(prop => prop.DocAmount).HasColumnType("decimal(18,4)");

            builder.Property(prop => prop.PaymentAmount).HasColumnType("decimal(18,4)");

            // FromDocType holds at most two characters.
            builder.Property(prop => prop.FromDocType).HasMaxLength(2);

            builder.Property(prop => prop.PrintCount).HasColumnType("INT");

            builder.Property(prop => prop.UpdateCount).HasColumnType("INT");

            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");

            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);

            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);

            builder.Property(prop => prop.SubscribeId).HasColumnType("INT");
        }
    }
}
