/*
 * Runs the security model end to end against an in-memory SQLite database. It first validates an
 * entity whose DisplayName is empty, without touching the database, and prints each error. One
 * context then creates the schema, inserts users, a role, a company, a department and their link
 * rows, and saves. A second context reads the rows back with their links loaded and prints them.
 * Both contexts share one open connection, because an in-memory SQLite database exists only while
 * its connection stays open.
 */
namespace Evrerel.Core.Example
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Evrerel.Core.Models;
    using Microsoft.AspNetCore.Identity;
    using Microsoft.Data.Sqlite;
    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// 示例：经EF Core Identity存储并读回安全模型，SQLite代替程序自己的数据库服务器
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using var connection = new SqliteConnection("Data Source=:memory:");
            // Opening the connection here, rather than letting each context open it, keeps the
            // database alive across both using blocks until connection is disposed at the end of
            // Main.
            connection.Open();
            var options = new DbContextOptionsBuilder<SecurityDbContext>().UseSqlite(connection).Options;

            var invalid = new CompanyUser { Id = "cu0", UserId = "u0", CompanyId = "c1", DisplayName = "" };
            var errors = new List<ValidationResult>();
            // Setting validateAllProperties to true checks every annotated property, not only
            // Required ones, so each failing member adds its own ValidationResult to errors.
            Validator.TryValidateObject(invalid, new ValidationContext(invalid), errors, validateAllProperties: true);
            errors.ForEach(e => Console.WriteLine($"Validation: {e.ErrorMessage}"));

            using (var db = new SecurityDbContext(options))
            {
                db.Database.EnsureCreated();
                // Alice has lockout enabled and an end one hour ahead, so she prints
                // IsLockedOut=True. Bob has lockout enabled but no end, so he prints False.
                var alice = new SystemUser { UserName = "alice", DisplayName = "Alice", AccountType = AccountType.Inside, LockoutEnabled = true, LockoutEnd = DateTimeOffset.Now.AddHours(1) };
                var bob = new SystemUser { UserName = "bob", DisplayName = "Bob", AccountType = AccountType.Vendor, LockoutEnabled = true };
                // bob.Id is read before anything is saved, so it must already hold a value when
                // the object is built, or the role link would point nowhere.
                var role = new SystemRole("Admin", "系统管理员") { Users = new List<IdentityUserRole<string>> { new IdentityUserRole<string> { UserId = bob.Id } } };
                // Company c1 and department d1 are added in the same save as the rows that point
                // to them. A CompanyUser naming a company with no row fails to save.
                db.AddRange(alice, bob, role, new Company { Id = "c1" }, new Department { Id = "d1" });
                db.Add(new CompanyUser { Id = "cu1", UserId = bob.Id, CompanyId = "c1", DepartmentId = "d1", DisplayName = "Bob", Enabled = true });
                db.Add(new DepartmentUser { Id = "du1", UserId = bob.Id, DepartmentId = "d1", Title = "Manager", ApprovalLevel = 1 });
                db.Add(new UserSSO { Id = "sso1", UserId = bob.Id, SSOTarget = "ERP", SSOId = "bob-erp" });
                db.Add(new ThirdSSOAuth { Id = "t1", SSOType = "OAuth2", SystemType = "DingTalk", Name = "DingTalk" });
                db.SaveChanges();
            }

            // A fresh context has an empty change tracker, so these reads come from the database
            // rather than from the objects created above.
            using (var db = new SecurityDbContext(options))
            {
                foreach (var user in db.Users.OrderBy(u => u.UserName))
                {
                    Console.WriteLine($"User: {user.UserName} IsLockedOut={user.IsLockedOut}");
                }
                var role = db.Roles.Include(r => r.Users).Single();
                Console.WriteLine($"Role: {role.Name} ({role.Description}) Users={role.Users.Count}");
                var companyUser = db.CompanyUsers.Include(cu => cu.User).Include(cu => cu.Company).Single();
                Console.WriteLine($"CompanyUser: company {companyUser.Company.Id}, user {companyUser.User.UserName}");
                // The serialized output carries UserId and CompanyId but not the loaded User or
                // Company objects, even though Include filled them.
                Console.WriteLine(System.Text.Json.JsonSerializer.Serialize(companyUser));
                Console.WriteLine(System.Text.Json.JsonSerializer.Serialize(db.UserSSOs.Include(s => s.User).Single()));
                Console.WriteLine(Newtonsoft.Json.JsonConvert.SerializeObject(db.DepartmentUsers.Include(du => du.Department).Single()));
            }
        }
    }
}
