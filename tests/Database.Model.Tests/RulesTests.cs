/*
 * Checks how the database stores values: timestamps without fractional seconds, decimals to four
 * places, and identity keys that only the server may set.
 */
using System;
using System.Linq;
using Database.Model.Contact;
using Database.Model.System;
using Npgsql;
using Xunit;

namespace Database.Model.Tests
{
    public class RulesTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public RulesTests(TestDatabase database) => this.database = database;

        [Fact]
        public void TimestampZeroRoundsToWholeSeconds()
        {
            // The 700 ms fraction is rounded rather than cut off, so 10:15:30.700 reads back as
            // 10:15:31.
            var login = new SystemUserLogin { UserId = "bob", Name = "Bob", PassWord = "secret", LastLoginAt = new DateTime(2026, 12, 14, 10, 15, 30, 700) };
            using (var db = database.NewContext())
            {
                db.SystemUserLogins.Add(login);
                db.SaveChanges();
            }

            using (var db = database.NewContext())
                Assert.Equal(new DateTime(2026, 12, 14, 10, 15, 31), db.SystemUserLogins.Single(l => l.Id == login.Id).LastLoginAt);
        }

        [Fact]
        public void DecimalKeepsFourPlaces()
        {
            // 12.34567 has five places; the fifth digit, 7, rounds the fourth up, giving 12.3457.
            var payment = new MerchantSubscriptionPayment { SubscribeId = 1, PaymentAmount = 12.34567m, PaidDate = new DateTime(2026, 12, 14) };
            using (var db = database.NewContext())
            {
                db.MerchantSubscriptionPayments.Add(payment);
                db.SaveChanges();
            }

            using (var db = database.NewContext())
                Assert.Equal(12.3457m, db.MerchantSubscriptionPayments.Single(p => p.Id == payment.Id).PaymentAmount);
        }

        [Fact]
        public void IdentityKeysAreAssignedByTheDatabaseOnly()
        {
            // Both rows share DocNo 1 but differ in DocType, and each still gets its own key from
            // the server.
            var first = new DocumentNumber { DocNo = 1, DocType = "SO" };
            var second = new DocumentNumber { DocNo = 1, DocType = "QT" };
            using (var db = database.NewContext())
            {
                db.AddRange(first, second);
                db.SaveChanges();
            }
            Assert.True(first.DocKey > 0);
            Assert.NotEqual(first.DocKey, second.DocKey);

            // Supplying DocKey 1000 by hand is refused, since the key column accepts only
            // server-generated values.
            var error = database.SaveFails(new DocumentNumber { DocKey = 1000, DocNo = 1, DocType = "IV" });
            Assert.Equal("428C9", error.SqlState); // generated_always
        }
    }
}
