/*
 * Stores the model through SecurityDbContext on in-memory SQLite and reads it back. xUnit builds a
 * new instance for each test, so every test gets its own connection, a freshly created schema and
 * no leftover rows. Dispose closes the connection, and the database goes with it.
 */
namespace Evrerel.Core.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Evrerel.Core.Example;
    using Evrerel.Core.Models;
    using Microsoft.AspNetCore.Identity;
    using Microsoft.Data.Sqlite;
    using Microsoft.EntityFrameworkCore;
    using Xunit;

    /// <summary>
    /// 经EF Core Identity存储与读回测试
    /// </summary>
    public sealed class StoreTests : IDisposable
    {
        /// <summary>
        /// The connection is held open for the whole test. Each context borrows it, and closing it
        /// drops the in-memory database.
        /// </summary>
        private readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
        private readonly DbContextOptions<SecurityDbContext> options;

        public StoreTests()
        {
            connection.Open();
            options = new DbContextOptionsBuilder<SecurityDbContext>().UseSqlite(connection).Options;
            using var db = new SecurityDbContext(options);
            // The schema is created once in the constructor, so each test can open as many
            // contexts as it needs without recreating tables.
            db.Database.EnsureCreated();
        }

        public void Dispose() => connection.Dispose();

        [Fact]
        public void StoredModel_ReadsBackWithLinksResolved()
        {
            var user = new SystemUser { UserName = "bob", DisplayName = "Bob", AccountType = AccountType.Customs };
            // Writing and reading in separate contexts forces the second block to load rows and
            // resolve links from the database instead of returning tracked objects.
            using (var db = new SecurityDbContext(options))
            {
                var role = new SystemRole("Admin", "系统管理员") { Users = new List<IdentityUserRole<string>> { new IdentityUserRole<string> { UserId = user.Id } } };
                db.AddRange(user, role, new Company { Id = "c1" }, new Department { Id = "d1" });
                db.Add(new CompanyUser { Id = "cu1", UserId = user.Id, CompanyId = "c1", DisplayName = "Bob" });
                db.Add(new DepartmentUser { Id = "du1", UserId = user.Id, DepartmentId = "d1" });
                db.Add(new UserSSO { Id = "sso1", UserId = user.Id, SSOTarget = "ERP", SSOId = "bob-erp" });
                db.SaveChanges();
            }

            using (var db = new SecurityDbContext(options))
            {
                var companyUser = db.CompanyUsers.Include(cu => cu.User).Include(cu => cu.Company).Single();
                Assert.Equal("bob", companyUser.User.UserName);
                Assert.Equal("c1", companyUser.Company.Id);
                Assert.Equal("d1", db.DepartmentUsers.Include(du => du.Department).Single().Department.Id);
                Assert.Equal(user.Id, db.UserSSOs.Include(s => s.User).Single().User.Id);
                // The role is saved with only a UserId link, so finding exactly one entry there
                // shows the join rows round-trip through the database.
                var role = db.Roles.Include(r => r.Users).Single();
                Assert.Equal("系统管理员", role.Description);
                Assert.Equal(user.Id, Assert.Single(role.Users).UserId);
                // AccountType is stored and read back as a value, and Customs must survive the
                // round trip unchanged.
                Assert.Equal(AccountType.Customs, db.Users.Single().AccountType);
            }
        }

        [Fact]
        public void CompanyUser_WithUnknownCompany_FailsToSave()
        {
            using var db = new SecurityDbContext(options);
            var user = new SystemUser { UserName = "bob", DisplayName = "Bob" };
            db.Add(user);
            db.Add(new CompanyUser { Id = "cu1", UserId = user.Id, CompanyId = "missing", DisplayName = "Bob" });

            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        }
    }
}
