/*
 * Maps the SystemUserLogin entity to the SystemUserLogin table for Entity Framework Core on
 * PostgreSQL. It gives the entity an always-generated identity key, length limits and explicit
 * column types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Database.Model.System;

namespace Database.Model.System.Configuration
{
    public class SystemUserLoginConfiguration : IEntityTypeConfiguration<SystemUserLogin>
    {
        public void Configure(EntityTypeBuilder<SystemUserLogin> builder)
        {
            builder.ToTable("SystemUserLogin");

            // With an always-generated identity, PostgreSQL assigns Id and rejects an explicit
            // value on insert.
            builder.Property(prop => prop.Id).UseIdentityAlwaysColumn();
            // UserId, Name and PassWord are the required columns here, becoming NOT NULL varchar
            // columns of 10, 40 and 50 characters. A longer value fails at the database on save.
            builder.Property(prop => prop.UserId).HasMaxLength(10).IsRequired();
            builder.Property(prop => prop.Name).HasMaxLength(40).IsRequired();
            builder.Property(prop => prop.PassWord).HasMaxLength(50).IsRequired();
            builder.Property(prop => prop.Email).HasMaxLength(100);
            builder.Property(prop => prop.LastLoginIP).HasMaxLength(50);
            builder.Property(prop => prop.LastLoginAt).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.UserStatus).HasColumnType("INT");
            builder.Property(prop => prop.RoleId).HasColumnType("INT");
            builder.Property(prop => prop.CDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.MDate).HasColumnType("TIMESTAMP(0)");
            builder.Property(prop => prop.CreatedBy).HasMaxLength(20);
            builder.Property(prop => prop.ModifiedBy).HasMaxLength(20);
        }
    }
}
