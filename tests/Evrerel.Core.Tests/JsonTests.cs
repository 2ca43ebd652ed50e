/*
 * Checks that CompanyUser, UserSSO and DepartmentUser serialize their foreign-key ids but leave
 * out the navigation objects behind them. The tests cover System.Text.Json, and for DepartmentUser
 * also Newtonsoft.Json. Each navigation is filled in first, so its absence comes from how the
 * model is serialized, not from a null value.
 */
namespace Evrerel.Core.Tests
{
    using Evrerel.Core.Models;
    using Xunit;

    /// <summary>
    /// JSON序列化测试
    /// </summary>
    public class JsonTests
    {
        /// <summary>
        /// This user serves only as a navigation value and is expected never to appear in any
        /// output.
        /// </summary>
        private static readonly SystemUser User = new SystemUser { Id = "u1", UserName = "zhangsan", DisplayName = "张三" };

        [Fact]
        public void CompanyUser_SystemTextJson_OmitsNavigations()
        {
            var json = System.Text.Json.JsonSerializer.Serialize(new CompanyUser
            {
                UserId = "u1",
                User = User,
                CompanyId = "c1",
                Company = new Company { Id = "c1" }
            });

            Assert.Contains("\"UserId\":\"u1\"", json);
            Assert.Contains("\"CompanyId\":\"c1\"", json);
            // The pattern includes the closing quote and colon, so the UserId key does not match
            // it. Only a User key fails the test.
            Assert.DoesNotContain("\"User\":", json);
            Assert.DoesNotContain("\"Company\":", json);
        }

        [Fact]
        public void UserSSO_SystemTextJson_OmitsUser()
        {
            var json = System.Text.Json.JsonSerializer.Serialize(new UserSSO { UserId = "u1", User = User });

            Assert.Contains("\"UserId\":\"u1\"", json);
            Assert.DoesNotContain("\"User\":", json);
        }

        [Fact]
        public void DepartmentUser_NewtonsoftAndSystemTextJson_OmitNavigations()
        {
            var departmentUser = new DepartmentUser
            {
                UserId = "u1",
                User = User,
                DepartmentId = "d1",
                Department = new Department { Id = "d1" }
            };

            // Both serializers run against the same object, and each result has to pass the same
            // four checks.
            foreach (var json in new[] { Newtonsoft.Json.JsonConvert.SerializeObject(departmentUser), System.Text.Json.JsonSerializer.Serialize(departmentUser) })
            {
                Assert.Contains("\"UserId\":\"u1\"", json);
                Assert.Contains("\"DepartmentId\":\"d1\"", json);
                Assert.DoesNotContain("\"User\":", json);
                Assert.DoesNotContain("\"Department\":", json);
            }
        }
    }
}
