/*
 * Round-trips an e-commerce category tree, a stock item placed in it and a customer's cart line
 * through the shared test database. A top-level category and a customer are saved first, then a
 * child category under that parent. The item pointing at both categories follows, then the cart
 * line pointing at the customer and the item. The read-back walks the same chain from the cart to
 * the top category. The failure test expects a category without Code to be refused.
 */
using System;
using System.Linq;
using Database.Model.Contact;
using Database.Model.eCommerce;
using Database.Model.Inventory;
using Npgsql;
using Xunit;
using static Database.Model.Tests.TestDatabase;

namespace Database.Model.Tests
{
    public class eCommerceTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public eCommerceTests(TestDatabase database) => this.database = database;

        [Fact]
        public void CategoriesItemAndCartItemAreReadBack()
        {
            var parent = new eCommerceProductCategory { Code = "DRINKS", Description = "Drinks", IsActive = true, CDate = Now };
            eCommerceProductCategory child;
            StockItem item;
            AddToCartItem cartItem;
            using (var db = database.NewContext())
            {
                var customer = new Customer { Name = "Alice Tan", CDate = Now };
                db.AddRange(parent, customer);
                db.SaveChanges();
                // The child copies the parent's DocKey, which exists only after the save above.
                child = new eCommerceProductCategory { ParentCategoryKey = parent.DocKey, Code = "COFFEE", IsActive = true, CDate = Now };
                db.eCommerceProductCategories.Add(child);
                db.SaveChanges();
                item = new StockItem { Code = "LATTE", ProductName = "Latte", IseCommerce = true, eCommParentCategoryKey = parent.DocKey, eCommCategoryKey = child.DocKey, RefPrice = 4.5m };
                db.StockItems.Add(item);
                db.SaveChanges();
                cartItem = new AddToCartItem { CustId = customer.CustId, ItemKey = item.DocKey, QTY = 2m, CDate = Now };
                db.AddToCartItems.Add(cartItem);
                db.SaveChanges();
            }

            using (var db = database.NewContext())
            {
                var readCart = db.AddToCartItems.Single(c => c.Id == cartItem.Id);
                Assert.Equal(2m, readCart.QTY);
                var readItem = db.StockItems.Single(i => i.DocKey == readCart.ItemKey);
                Assert.Equal("LATTE", readItem.Code);
                var readChild = db.eCommerceProductCategories.Single(c => c.DocKey == readItem.eCommCategoryKey);
                Assert.Equal(("COFFEE", readItem.eCommParentCategoryKey), (readChild.Code, readChild.ParentCategoryKey));
                // The top category's ParentCategoryKey was never set and reads back as 0.
                Assert.Equal(0, db.eCommerceProductCategories.Single(c => c.DocKey == readChild.ParentCategoryKey).ParentCategoryKey);
            }
        }

        [Fact]
        public void CategoryWithoutCodeFailsOnSave()
        {
            var error = database.SaveFails(new eCommerceProductCategory { Description = "Drinks", CDate = Now });

            Assert.Equal(PostgresErrorCodes.NotNullViolation, error.SqlState);
            Assert.Equal("Code", error.ColumnName);
        }
    }
}
