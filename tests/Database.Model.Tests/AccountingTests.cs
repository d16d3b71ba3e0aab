/*
 * Runs against a TestDatabase that xUnit creates once for the class and passes to each test's
 * constructor. The first test writes a receivables customer, an invoice with two lines, a payment
 * and a knock-off matching the payment to the invoice. It then reads each back in a fresh context.
 * The second test checks that a knock-off without FromDocType is rejected by the database.
 */
using System;
using System.Linq;
using Database.Model.Accounting.Customer;
using Npgsql;
using Xunit;
using static Database.Model.Tests.TestDatabase;

namespace Database.Model.Tests
{
    public class AccountingTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public AccountingTests(TestDatabase database) => this.database = database;

        [Fact]
        public void CustomerInvoicePaymentAndKnockOffAreReadBack()
        {
            // DueDate keeps the provider's timestamp with time zone, which takes UTC only.
            var dueDate = new DateTime(2027, 1, 13, 0, 0, 0, DateTimeKind.Utc);
            // The customer, invoice and payment all use ContId 1, matched by value.
            var customer = new ARCustomer { ContId = 1, AccountCode = "300-A001", CreditLimit = 5000m, CDate = Now };
            var invoice = new ARInvoice { DocNo = "IV-0001", DocDate = Now, ContId = 1, DueDate = dueDate, Description = "Catering for December", DocAmount = 150m, CDate = Now };
            var payment = new ARPayment { DocNo = "OR-0001", DocDate = Now, ContId = 1, DocAmount = 150m, CDate = Now };
            ARKnockOff knockOff;
            using (var db = database.NewContext())
            {
                // One SaveChanges inserts all three rows and fills in their generated keys.
                db.AddRange(customer, invoice, payment);
                db.SaveChanges();
                knockOff = new ARKnockOff { FromDocType = "PM", FromDocKey = payment.DocKey, ToDocType = "IV", ToDocKey = invoice.DocKey, ToDocNo = invoice.DocNo, KnockOffAmount = 150m, CDate = Now };
                db.AddRange(
                    new ARInvoiceDtl { DocKey = invoice.DocKey, Seq = 1, Account = "500-000", Amount = 100m },
                    new ARInvoiceDtl { DocKey = invoice.DocKey, Seq = 2, Account = "500-000", Amount = 50m },
                    knockOff);
                db.SaveChanges();
            }

            // A new context has nothing tracked, so every assertion below reads from the database.
            using (var db = database.NewContext())
            {
                Assert.Equal(5000m, db.ARCustomers.Single(c => c.Id == customer.Id).CreditLimit);
                var readInvoice = db.ARInvoices.Single(i => i.DocKey == invoice.DocKey);
                // The tuple checks DocNo, DueDate and Description in one assertion.
                Assert.Equal(("IV-0001", dueDate, "Catering for December"), (readInvoice.DocNo, readInvoice.DueDate, readInvoice.Description));
                // Ordered by Seq, so the expected sequence is 100 then 50, which adds up to the
                // invoice's 150.
                Assert.Equal(new[] { 100m, 50m }, db.ARInvoiceDtls.Where(l => l.DocKey == invoice.DocKey).OrderBy(l => l.Seq).Select(l => l.Amount));
                Assert.Equal("OR-0001", db.ARPayments.Single(p => p.DocKey == payment.DocKey).DocNo);
                var readKnockOff = db.ARKnockOffs.Single(k => k.DocKey == knockOff.DocKey);
                // The knock-off must point from the payment to the invoice for the full 150.
                Assert.Equal((payment.DocKey, invoice.DocKey, 150m), (readKnockOff.FromDocKey, readKnockOff.ToDocKey, readKnockOff.KnockOffAmount));
            }
        }

        [Fact]
        public void KnockOffWithoutFromDocTypeFailsOnSave()
        {
            // The returned error carries the PostgreSQL state and the column that failed.
            var error = database.SaveFails(new ARKnockOff { FromDocKey = 1, ToDocType = "IV", ToDocKey = 1, KnockOffAmount = 10m, CDate = Now });

            Assert.Equal(PostgresErrorCodes.NotNullViolation, error.SqlState);
            Assert.Equal("FromDocType", error.ColumnName);
        }
    }
}
