/*
 * Runs the data-annotation validator over model objects. The tests confirm that a fully filled
 * CompanyUser passes and that each broken object reports exactly one error, on the expected
 * member.
 */
namespace Evrerel.Core.Tests
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Evrerel.Core.Models;
    using Xunit;

    /// <summary>
    /// 数据注解验证测试
    /// </summary>
    public class ValidationTests
    {
        /// <summary>
        /// Without validateAllProperties set to true, the validator checks only Required
        /// attributes, and length limits such as the one on SSOId would go unreported.
        /// </summary>
        private static List<ValidationResult> Validate(object entity)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
            return results;
        }

        /// <summary>
        /// This is the baseline that passes validation. Each test changes one member, so any error
        /// can be traced to that change.
        /// </summary>
        private static CompanyUser ValidCompanyUser() => new CompanyUser
        {
            Id = "cu1",
            UserId = "u1",
            CompanyId = "c1",
            DisplayName = "张三"
        };

        [Fact]
        public void CompanyUser_WithRequiredValues_Passes()
        {
            Assert.Empty(Validate(ValidCompanyUser()));
        }

        [Fact]
        public void CompanyUser_WithoutCompanyId_FailsNamingCompanyLabel()
        {
            var companyUser = ValidCompanyUser();
            companyUser.CompanyId = null;

            var error = Assert.Single(Validate(companyUser));
            Assert.Equal(nameof(CompanyUser.CompanyId), error.MemberNames.Single());
            // The message is expected to use the display label for CompanyId rather than the
            // property name.
            Assert.Contains("公司ID", error.ErrorMessage);
        }

        [Fact]
        public void InvalidMembers_FailOnThatMember()
        {
            // Because Assert.Single demands exactly one error, every other member in each case
            // must be valid. A 201-character SSOId is expected to exceed its length limit, and a
            // ThirdSSOAuth with only SystemType set fails on SSOType alone.
            var cases = new (object Entity, string Member)[]
            {
                (new SystemUser(), nameof(SystemUser.DisplayName)),
                (new UserSSO { UserId = "u1", SSOTarget = "ERP", SSOId = new string('x', 201) }, nameof(UserSSO.SSOId)),
                (new ThirdSSOAuth { SystemType = "钉钉" }, nameof(ThirdSSOAuth.SSOType))
            };

            foreach (var (entity, member) in cases)
            {
                var error = Assert.Single(Validate(entity));
                Assert.Equal(member, error.MemberNames.Single());
            }
        }
    }
}
