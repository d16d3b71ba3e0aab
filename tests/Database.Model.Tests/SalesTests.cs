/*
 * Round-trips quotations, orders and invoices with their lines through the shared test database
 * and checks a length limit on DocNo. The headers are saved first so their database-assigned
 * DocKey values exist before the detail lines copy them. Each document gets the same two lines,
 * which are read back in a new context ordered by Seq. The failure test expects the server to
 * refuse an over-long DocNo.
 */
using System;
using System.Linq;
using Database.Model.Sales;
using Npgsql;
using Xunit;
using static Database.Model.Tests.TestDatabase;

namespace Database.Model.Tests
{
    public class SalesTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public SalesTests(TestDatabase database) => this.database = database;

        [Fact]
        public void QuotationOrderAndInvoiceWithTwoLinesEachAreReadBackByDocKey()
        {
            var quotation = new SalesQuotation { DocNo = "QT-0001", DocDate = Now, CustName = "Alice", Description = "Valid for 30 days", DocAmount = 30m, CDate = Now };
            var order = new SalesOrder { DocNo = "SO-0001", DocDate = Now, CustName = "Alice", Description = "Deliver after 5pm", DocAmount = 30m, CDate = Now };
            // The invoice has no Description, so only its DocAmount is checked on read-back.
            var invoice = new SalesInvoice { DocNo = "IV-0001", DocDate = Now, CustName = "Alice", DocAmount = 30m, CDate = Now };
            using (var db = database.NewContext())
            {
                db.AddRange(quotation, order, invoice);
                db.SaveChanges();
                // Each header's lines add up to its DocAmount: 10 + 20 = 30.
                db.AddRange(
                    new SalesQuotationDtl { DocKey = quotation.DocKey, Seq = 1, ItemCode = "TEA", Amount = 10m },
                    new SalesQuotationDtl { DocKey = quotation.DocKey, Seq = 2, ItemCode = "CAKE", Amount = 20m },
                    new SalesOrderDtl { DocKey = order.DocKey, Seq = 1, ItemCode = "TEA", Amount = 10m },
                    new SalesOrderDtl { DocKey = order.DocKey, Seq = 2, ItemCode = "CAKE", Amount = 20m },
                    new SalesInvoiceDtl { DocKey = invoice.DocKey, Seq = 1, ItemCode = "TEA", Amount = 10m },
                    new SalesInvoiceDtl { DocKey = invoice.DocKey, Seq = 2, ItemCode = "CAKE", Amount = 20m });
                db.SaveChanges();
            }

            // Expected sequence shared by all three documents: Seq 1 is TEA and Seq 2 is CAKE.
            var lines = new[] { "TEA", "CAKE" };
            using (var db = database.NewContext())
            {
                var readQuotation = db.SalesQuotations.Single(d => d.DocKey == quotation.DocKey);
                Assert.Equal(("QT-0001", "Valid for 30 days"), (readQuotation.DocNo, readQuotation.Description));
                Assert.Equal(lines, db.SalesQuotationDtls.Where(l => l.DocKey == quotation.DocKey).OrderBy(l => l.Seq).Select(l => l.ItemCode));
                var readOrder = db.SalesOrders.Single(d => d.DocKey == order.DocKey);
                Assert.Equal(("SO-0001", "Deliver after 5pm"), (readOrder.DocNo, readOrder.Description));
                Assert.Equal(lines, db.SalesOrderDtls.Where(l => l.DocKey == order.DocKey).OrderBy(l => l.Seq).Select(l => l.ItemCode));
                Assert.Equal(30m, db.SalesInvoices.Single(d => d.DocKey == invoice.DocKey).DocAmount);
                Assert.Equal(lines, db.SalesInvoiceDtls.Where(l => l.DocKey == invoice.DocKey).OrderBy(l => l.Seq).Select(l => l.ItemCode));
            }
        }

        [Fact]
        public void DocNoLongerThanTwentyFailsOnSave()
        {
            // A DocNo of 21 nines is too long for the column, so the server raises string-data
            // right truncation instead of storing a shortened value.
            var error = database.SaveFails(new SalesInvoice { DocNo = new string('9', 21), DocDate = Now });

            Assert.Equal(PostgresErrorCodes.StringDataRightTruncation, error.SqlState);
        }
    }
}
