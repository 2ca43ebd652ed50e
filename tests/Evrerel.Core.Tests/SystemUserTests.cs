/*
 * Checks that IsLockedOut is true only when lockout is enabled and LockoutEnd is later than now.
 */
namespace Evrerel.Core.Tests
{
    using System;
    using Evrerel.Core.Models;
    using Xunit;

    /// <summary>
    /// 用户锁定测试
    /// </summary>
    public class SystemUserTests
    {
        /// <summary>
        /// The cases are disabled with a future end, enabled with no end, enabled with an end one
        /// hour past, and enabled with an end one hour ahead. Only the last should report a
        /// lockout.
        /// </summary>
        [Theory]
        [InlineData(false, 1, false)]
        [InlineData(true, null, false)]
        [InlineData(true, -1, false)]
        [InlineData(true, 1, true)]
        public void IsLockedOut_OnlyWhileEnabledAndEndIsLater(bool enabled, int? endInHours, bool expected)
        {
            var user = new SystemUser
            {
                LockoutEnabled = enabled,
                LockoutEnd = endInHours.HasValue ? DateTimeOffset.Now.AddHours(endInHours.Value) : null
            };

            Assert.Equal(expected, user.IsLockedOut);
        }
    }
}
