/*
 * Round-trips the point-of-sale tables through the shared test database and checks one schema
 * rule. The main test saves a shop, then its room and session, then a table in the room, then an
 * order tied to the session and table. Last come the order's two lines, its payment and a cancel
 * reason, with a save after each step because each step needs keys filled in by the one before.
 * Everything is then read back in a new context. The second test expects an order without DocNo to
 * be refused.
 */
using System;
using System.Linq;
using Database.Model.POS;
using Npgsql;
using Xunit;
using static Database.Model.Tests.TestDatabase;

namespace Database.Model.Tests
{
    public class POSTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public POSTests(TestDatabase database) => this.database = database;

        [Fact]
        public void ShopRoomTableSessionAndOrderWithLinesAndPaymentAreReadBack()
        {
            var shop = new POSShop { ShopName = "Corner Cafe", IsBarOrRestaurant = true };
            POSRoom room;
            POSTable table;
            POSSession session;
            POSOrder order;
            using (var db = database.NewContext())
            {
                db.POSShops.Add(shop);
                db.SaveChanges();
                room = new POSRoom { ShopId = shop.ShopId, RoomName = "Terrace" };
                session = new POSSession { ShopId = shop.ShopId, StaffName = "Bob", OpeningDate = Now, OpeningCashBalance = 100m };
                db.AddRange(room, session);
                db.SaveChanges();
                // The table needs the room's Id, so the room must have been saved in the previous
                // batch before this line runs.
                table = new POSTable { ShopId = shop.ShopId, RoomId = room.Id, TableName = "T1" };
                db.POSTables.Add(table);
                db.SaveChanges();
                order = new POSOrder { DocNo = "PO-0001", DocDate = Now, ShopId = shop.ShopId, SessionId = session.SessionId, TableId = table.Id, Description = "No onions, please", DocAmount = 12.5m };
                db.POSOrders.Add(order);
                db.SaveChanges();
                // The cancel reason carries the order's DocNo and a DocType rather than its
                // DocKey, and it is read back by DocNo. The two line amounts, 5 + 7.5, match the
                // 12.5 payment and order total.
                db.AddRange(
                    new POSOrderDtl { DocKey = order.DocKey, Seq = 1, ItemCode = "LATTE", QTY = 1, Amount = 5m },
                    new POSOrderDtl { DocKey = order.DocKey, Seq = 2, ItemCode = "BAGEL", QTY = 1, Amount = 7.5m },
                    new POSOrderPaymentDtl { DocKey = order.DocKey, PaymentMethodName = "Cash", PaymentAmount = 12.5m },
                    new POSCancelOrderReason { DocNo = order.DocNo, DocType = "PO", Reason = "Customer left before serving", AuditedDate = Now });
                db.SaveChanges();
            }

            using (var db = database.NewContext())
            {
                Assert.Equal("Corner Cafe", db.POSShops.Single(s => s.ShopId == shop.ShopId).ShopName);
                Assert.Equal("Terrace", db.POSRooms.Single(r => r.Id == room.Id).RoomName);
                Assert.Equal(room.Id, db.POSTables.Single(t => t.Id == table.Id).RoomId);
                Assert.Equal(100m, db.POSSessions.Single(s => s.SessionId == session.SessionId).OpeningCashBalance);
                var readOrder = db.POSOrders.Single(o => o.DocKey == order.DocKey);
                Assert.Equal(("PO-0001", session.SessionId, table.Id, "No onions, please"), (readOrder.DocNo, readOrder.SessionId, readOrder.TableId, readOrder.Description));
                // Lines are ordered by Seq, so LATTE (Seq 1) must come before BAGEL (Seq 2).
                Assert.Equal(new[] { "LATTE", "BAGEL" }, db.POSOrderDtls.Where(l => l.DocKey == order.DocKey).OrderBy(l => l.Seq).Select(l => l.ItemCode));
                Assert.Equal(12.5m, db.POSOrderPaymentDtls.Single(p => p.DocKey == order.DocKey).PaymentAmount);
                Assert.Equal("Customer left before serving", db.POSCancelOrderReasons.Single(r => r.DocNo == "PO-0001").Reason);
            }
        }

        [Fact]
        public void OrderWithoutDocNoFailsOnSave()
        {
            var error = database.SaveFails(new POSOrder { DocDate = Now, DocAmount = 5m });

            Assert.Equal(PostgresErrorCodes.NotNullViolation, error.SqlState);
            Assert.Equal("DocNo", error.ColumnName);
        }
    }
}
