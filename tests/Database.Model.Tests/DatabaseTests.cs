/*
 * Each test builds its own TestDatabase and disposes it at the end. The first checks that creating
 * a context installs the uuid-ossp extension and one public table for each entity in the model.
 * The second checks that rows saved through one context are read by the next.
 */
using System;
using System.Linq;
using Database.Model.System;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Database.Model.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void NewContextCreatesTheDatabaseWithTheExtensionAndATableForEveryEntity()
        {
            using var database = new TestDatabase();
            using var db = database.NewContext();

            // The count is cast to int and named Value, the column name SqlQueryRaw reads for a
            // scalar result.
            Assert.Equal(1, db.Database.SqlQueryRaw<int>("SELECT COUNT(*)::int AS \"Value\" FROM pg_extension WHERE extname = 'uuid-ossp'").Single());
            var tables = db.Database.SqlQueryRaw<string>("SELECT table_name AS \"Value\" FROM information_schema.tables WHERE table_schema = 'public'").ToList();
            // Every ToTable names the table after its entity class.
            var entities = db.Model.GetEntityTypes().Select(e => e.ClrType.Name);
            // Both lists are sorted ordinally, so query order does not matter. An extra or missing
            // table fails the assertion.
            Assert.Equal(entities.OrderBy(n => n, StringComparer.Ordinal), tables.OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void SecondContextOnTheSameDatabaseKeepsTheRowsOfTheFirst()
        {
            using var database = new TestDatabase();
            int key;
            using (var db = database.NewContext())
            {
                // DocNo, DocType and DocPadding are set, and DocKey is left for the database to
                // generate.
                var number = new DocumentNumber { DocNo = 7, DocType = "IV", DocPadding = 6 };
                db.DocumentNumbers.Add(number);
                db.SaveChanges();
                key = number.DocKey;
            }

            // A separate context on the same TestDatabase must find the row by its generated key.
            using (var db = database.NewContext())
                Assert.Equal(7, db.DocumentNumbers.Single(d => d.DocKey == key).DocNo);
        }
    }
}
