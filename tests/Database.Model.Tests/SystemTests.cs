/*
 * Round-trips the system tables through the shared test database and checks one not-null rule. A
 * module and a role are saved first, then a screen under the module. Next come a screen right
 * linking role and screen, a login in the role and a document number, each batch using keys the
 * server filled in for the one before. The failure test expects an error log without CreatedBy to
 * be refused.
 */
using System;
using System.Linq;
using Database.Model.System;
using Npgsql;
using Xunit;
using static Database.Model.Tests.TestDatabase;

namespace Database.Model.Tests
{
    public class SystemTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public SystemTests(TestDatabase database) => this.database = database;

        [Fact]
        public void ModulesScreensRolesRightsLoginsAndNumbersAreReadBack()
        {
            SystemModule module;
            SystemScreen screen;
            SystemRole role;
            SystemScreenToRole right;
            SystemUserLogin login;
            DocumentNumber number;
            using (var db = database.NewContext())
            {
                module = new SystemModule { ModuleName = "Sales", OrderNo = 1, CDate = Now };
                role = new SystemRole { RoleName = "Cashier", Description = "Front desk", CDate = Now };
                db.AddRange(module, role);
                db.SaveChanges();
                screen = new SystemScreen { ScreenName = "Invoices", RequestUrl = "/sales/invoices", ModuleId = module.ModuleId, CDate = Now };
                db.SystemScreens.Add(screen);
                db.SaveChanges();
                // Only CanAdd is set; the read-back below checks that CanDelete, left unset, comes
                // back false.
                right = new SystemScreenToRole { RoleId = role.RoleId, ScreenId = screen.ScreenId, CanAdd = true, CDate = Now };
                // LastLoginAt uses the whole-second Now, so it reads back unchanged; a fractional
                // time would be rounded by the column, as RulesTests shows.
                login = new SystemUserLogin { UserId = "alice", Name = "Alice", PassWord = "secret", RoleId = role.RoleId, LastLoginAt = Now };
                number = new DocumentNumber { DocNo = 42, DocType = "IV", DocPadding = 6 };
                db.AddRange(right, login, number);
                db.SaveChanges();
            }

            using (var db = database.NewContext())
            {
                Assert.Equal("Sales", db.SystemModules.Single(m => m.ModuleId == module.ModuleId).ModuleName);
                Assert.Equal(module.ModuleId, db.SystemScreens.Single(s => s.ScreenId == screen.ScreenId).ModuleId);
                Assert.Equal("Cashier", db.SystemRoles.Single(r => r.RoleId == role.RoleId).RoleName);
                var readRight = db.SystemScreenToRoles.Single(r => r.ScreenToRoleId == right.ScreenToRoleId);
                Assert.True(readRight.CanAdd);
                Assert.False(readRight.CanDelete);
                Assert.Equal((screen.ScreenId, role.RoleId), (readRight.ScreenId, readRight.RoleId));
                var readLogin = db.SystemUserLogins.Single(l => l.Id == login.Id);
                Assert.Equal(("alice", Now), (readLogin.UserId, readLogin.LastLoginAt));
                var readNumber = db.DocumentNumbers.Single(d => d.DocKey == number.DocKey);
                Assert.Equal((42, "IV", 6), (readNumber.DocNo, readNumber.DocType, readNumber.DocPadding));
            }
        }

        [Fact]
        public void ErrorLogWithoutCreatedByFailsOnSave()
        {
            // CreatedBy is left out while the other fields shown are set, so the not-null error
            // names that column.
            var error = database.SaveFails(new SystemErrorLog { SystemName = "POS", LogDescription = "Printer offline", CreatedAt = Now, CDate = DateTime.UtcNow });

            Assert.Equal(PostgresErrorCodes.NotNullViolation, error.SqlState);
            Assert.Equal("CreatedBy", error.ColumnName);
        }
    }
}
