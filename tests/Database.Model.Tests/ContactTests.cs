/*
 * Uses a TestDatabase shared by the class to save a subscription and then, in order, the merchant,
 * user and customer that need its SubscribeId. The customer's address, bank account and auth key
 * come last, since they need the generated CustId. A fresh context then reads each row back by its
 * key. The second test checks that a merchant with no CompanyName fails with a NOT NULL violation.
 */
using System;
using System.Linq;
using Database.Model.Contact;
using Npgsql;
using Xunit;
using static Database.Model.Tests.TestDatabase;

namespace Database.Model.Tests
{
    public class ContactTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public ContactTests(TestDatabase database) => this.database = database;

        [Fact]
        public void MerchantsAndCustomersWithTheirRowsAreReadBack()
        {
            var subscription = new MerchantSubscription { SubDomainName = "corner-cafe", Status = 1, DueDate = Now.AddYears(1), CDate = Now };
            Merchant merchant;
            MerchantUser user;
            Customer customer;
            CustomerAddress address;
            CustomerBank bank;
            CustomerChangeAuthKey authKey;
            using (var db = database.NewContext())
            {
                db.MerchantSubscriptions.Add(subscription);
                // Saved first so SubscribeId is set before the merchant, user and customer copy
                // it.
                db.SaveChanges();
                merchant = new Merchant { CompanyName = "Corner Cafe Sdn Bhd", Email = "owner@corner.cafe", CDate = Now, SubscribeId = subscription.SubscribeId };
                user = new MerchantUser { Password = "secret", NickName = "owner", FullName = "Cafe Owner", LastLoginAt = Now, SubscribeId = subscription.SubscribeId };
                customer = new Customer { Name = "Alice Tan", DOB = new DateTime(1990, 5, 1), CDate = Now, SubscribeId = subscription.SubscribeId };
                db.AddRange(merchant, user, customer);
                // Saving fills in CustId, which the address, bank account and auth key below refer
                // to.
                db.SaveChanges();
                address = new CustomerAddress { CustId = customer.CustId, Add1 = "12 Jalan Besar", SubscribeId = subscription.SubscribeId };
                bank = new CustomerBank { CustId = customer.CustId, BankName = "Maybank", AccountNo = "5140-1234-5678", SubscribeId = subscription.SubscribeId };
                // ExpiryDate is 15 minutes after SendDate.
                authKey = new CustomerChangeAuthKey { CustId = customer.CustId, SendTo = "alice@example.com", SendCode = "493817", SendType = 1, SendDate = Now, ExpiryDate = Now.AddMinutes(15) };
                db.AddRange(address, bank, authKey);
                db.SaveChanges();
            }

            // A new context ensures the values come back from the database, not from tracked
            // objects.
            using (var db = database.NewContext())
            {
                Assert.Equal("corner-cafe", db.MerchantSubscriptions.Single(s => s.SubscribeId == subscription.SubscribeId).SubDomainName);
                var readMerchant = db.Merchants.Single(m => m.MerchantId == merchant.MerchantId);
                Assert.Equal(("Corner Cafe Sdn Bhd", subscription.SubscribeId), (readMerchant.CompanyName, readMerchant.SubscribeId));
                var readUser = db.MerchantUsers.Single(u => u.UserId == user.UserId);
                Assert.Equal(("owner", subscription.SubscribeId), (readUser.NickName, readUser.SubscribeId));
                // DOB must come back as the same date with no time part.
                Assert.Equal(new DateTime(1990, 5, 1), db.Customers.Single(c => c.CustId == customer.CustId).DOB);
                // Single throws unless exactly one address row has this CustId.
                Assert.Equal("12 Jalan Besar", db.CustomerAddresses.Single(a => a.CustId == customer.CustId).Add1);
                Assert.Equal("5140-1234-5678", db.CustomerBanks.Single(b => b.CustId == customer.CustId).AccountNo);
                var readKey = db.CustomerChangeAuthKeys.Single(k => k.Id == authKey.Id);
                // ExpiryDate must come back equal to Now plus 15 minutes after passing through its
                // TIMESTAMP(0) column.
                Assert.Equal(("493817", Now.AddMinutes(15)), (readKey.SendCode, readKey.ExpiryDate));
            }
        }

        [Fact]
        public void MerchantWithoutCompanyNameFailsOnSave()
        {
            // CompanyName is left null and SubscribeId is left 0.
            var error = database.SaveFails(new Merchant { Email = "owner@corner.cafe", CDate = Now });

            Assert.Equal(PostgresErrorCodes.NotNullViolation, error.SqlState);
            Assert.Equal("CompanyName", error.ColumnName);
        }
    }
}
