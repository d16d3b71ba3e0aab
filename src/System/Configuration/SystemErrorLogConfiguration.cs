/*
 * Maps SystemErrorLog to its table with the EF Core fluent API. Every configured column except Id
 * is NOT NULL, so a save with a null SystemName, LogDescription or CreatedBy fails in the
 * database.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Database.Model.System.Configuration
{
    public class SystemErrorLogConfiguration : IEntityTypeConfiguration<SystemErrorLog>
    {
        public void Configure(EntityTypeBuilder<SystemErrorLog> builder)
        {
            #region table:: SystemErrorLog

            builder.ToTable("SystemErrorLog");

            builder.Property(prop => prop.Id).UseIdentityAlwaysColumn();
            builder.Property(prop => prop.SystemName).HasMaxLength(100).IsRequired();
            // A description longer than 4000 characters makes the save fail rather than being cut
            // short.
            builder.Property(prop => prop.LogDescription).HasMaxLength(4000).IsRequired();
            // TIMESTAMP(0) keeps no fractional seconds, so a time of 30.7 seconds is stored
            // rounded to 31.
            builder.Property(prop => prop.CreatedAt).HasColumnType("TIMESTAMP(0)").IsRequired();
            builder.Property(prop => prop.LogType).HasColumnType("INT").IsRequired();
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20).IsRequired();

            #endregion

        }
    }
}
