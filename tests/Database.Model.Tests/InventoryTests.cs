/*
 * Round-trips inventory rows through a throwaway PostgreSQL database and checks one schema rule.
 * The main test saves unit categories with their units, a stock group, location and item, then a
 * goods-received document and an adjustment with one line each. It uses three SaveChanges batches
 * so that each batch can copy the database keys of the one before, then reads every row back in a
 * fresh context. The second test expects the server to refuse a unit that has no name.
 */
using System;
using System.Linq;
using Database.Model.Inventory;
using Npgsql;
using Xunit;
using static Database.Model.Tests.TestDatabase;

namespace Database.Model.Tests
{
    /// <summary>
    /// xUnit builds one TestDatabase for this class and shares it across both tests, so one test's
    /// rows stay visible to the other; the reads below therefore filter by the keys just saved
    /// rather than counting rows.
    /// </summary>
    public class InventoryTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public InventoryTests(TestDatabase database) => this.database = database;

        [Fact]
        public void UnitsGroupLocationItemReceiptAndAdjustmentAreReadBack()
        {
            var category = new UOMCategory { UOMCategoryName = "Weight" };
            var group = new StockGroup { Code = "BEANS", Description = "Coffee beans", IsActive = true, CDate = Now };
            var location = new StockLocation { Code = "MAIN", Description = "Main store", IsActive = true, CDate = Now };
            var received = new StockReceived { DocNo = "GR-0001", DocDate = Now, DocAmount = 90m, CDate = Now };
            // The amounts agree with the lines below: 10 KG at 9 gives 90 received, and -1 KG at 9
            // gives the -9 written off. Nothing here computes them; they are only stored and read
            // back.
            var adjustment = new StockAdjustment { DocNo = "AJ-0001", DocDate = Now, WriteOff = true, DocAmount = -9m, CDate = Now };
            StockItem item;
            using (var db = database.NewContext())
            {
                db.AddRange(category, group, location, received, adjustment);
                db.SaveChanges();
                // The item is built only after the first save because it copies the group's
                // DocKey, which the database fills in on insert.
                item = new StockItem { Code = "ARABICA", ProductName = "Arabica", StockGroupKey = group.DocKey, StockGroupCode = group.Code, BaseUOM = "KG", IsStockControl = true };
                db.AddRange(
                    new UOMCategoryDtl { UOMCategoryId = category.UOMCategoryId, UOMName = "KG", UOMType = 1, Ratio = 1m, RoundingPrecision = 0.001m, IsActive = true },
                    new UOMCategoryDtl { UOMCategoryId = category.UOMCategoryId, UOMName = "G", UOMType = 2, Ratio = 0.001m, RoundingPrecision = 1m, IsActive = true },
                    item);
                db.SaveChanges();
                db.AddRange(
                    new StockReceivedDtl { DocKey = received.DocKey, Seq = 1, ItemKey = item.DocKey, ItemCode = item.Code, QTY = 10m, UOM = "KG", UnitPrice = 9m, Amount = 90m, LocId = location.LocId, LocCode = location.Code },
                    new StockAdjustmentDtl { DocKey = adjustment.DocKey, Seq = 1, ItemKey = item.DocKey, ItemCode = item.Code, QTY = -1m, UOM = "KG", UnitPrice = 9m, Amount = -9m, LocId = location.LocId, LocCode = location.Code });
                db.SaveChanges();
            }

            // A second context has an empty change tracker, so every value checked below comes
            // from the database rather than from the objects saved above.
            using (var db = database.NewContext())
            {
                Assert.Equal("Weight", db.UOMCategories.Single(c => c.UOMCategoryId == category.UOMCategoryId).UOMCategoryName);
                var units = db.UOMCategoryDtls.Where(u => u.UOMCategoryId == category.UOMCategoryId).OrderBy(u => u.UOMType).ToList();
                // Ordering by UOMType puts KG (type 1) before G (type 2), which fixes the order of
                // the expected pairs.
                Assert.Equal(new[] { ("KG", 1m), ("G", 0.001m) }, units.Select(u => (u.UOMName, u.Ratio)));
                Assert.Equal("BEANS", db.StockGroups.Single(g => g.DocKey == group.DocKey).Code);
                Assert.Equal("MAIN", db.StockLocations.Single(l => l.LocId == location.LocId).Code);
                Assert.Equal(group.DocKey, db.StockItems.Single(i => i.DocKey == item.DocKey).StockGroupKey);
                Assert.Equal("GR-0001", db.StockReceiveds.Single(r => r.DocKey == received.DocKey).DocNo);
                var receivedLine = db.StockReceivedDtls.Single(l => l.DocKey == received.DocKey);
                Assert.Equal((item.DocKey, 10m, location.LocId), (receivedLine.ItemKey, receivedLine.QTY, receivedLine.LocId));
                Assert.True(db.StockAdjustments.Single(a => a.DocKey == adjustment.DocKey).WriteOff);
                Assert.Equal(-1m, db.StockAdjustmentDtls.Single(l => l.DocKey == adjustment.DocKey).QTY);
            }
        }

        [Fact]
        public void UnitWithoutNameFailsOnSave()
        {
            var error = database.SaveFails(new UOMCategoryDtl { UOMCategoryId = 1, UOMType = 1, Ratio = 1m });

            Assert.Equal(PostgresErrorCodes.NotNullViolation, error.SqlState);
            Assert.Equal("UOMName", error.ColumnName);
        }
    }
}
