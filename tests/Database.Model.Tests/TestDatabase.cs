using System;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using Xunit;

namespace Database.Model.Tests
{
    /// <summary>
    /// A database of its own for one test class, on the server at PG_CONNECTION; dropped at the end.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        /// <summary>
        /// A whole-second, unspecified-kind time that TIMESTAMP(0) columns keep as it is.
        /// </summary>
        public static readonly DateTime Now = new DateTime(2026, 12, 14, 9, 30, 0);

        private readonly DbContextOptions<AppDbContext> options;

        public TestDatabase()
        {
            var connection = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("PG_CONNECTION")
                ?? "Host=127.0.0.1;Username=postgres;Password=postgres") { Database = "model_test_" + Guid.NewGuid().ToString("N") };
            options = new DbContextOptionsBuilder<AppDbContext>().UseNpgsql(connection.ConnectionString).Options;
        }

        public AppDbContext NewContext() => new AppDbContext(options);

        /// <summary>
        /// Adds the rows in a new context and saves them; returns what the server refused them with.
        /// </summary>
        public PostgresException SaveFails(params object[] rows)
        {
            using var db = NewContext();
            db.AddRange(rows);
            var error = Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            return Assert.IsType<PostgresException>(error.InnerException);
        }

        public void Dispose()
        {
            using var db = NewContext();
            db.Database.EnsureDeleted();
        }
    }
}
