/*
 * Enumerates account kinds, stored as fixed integers 0 through 4.
 */
namespace Evrerel.Core.Models
{
    /// <summary>
    /// 账号类型
    /// </summary>
    public enum AccountType
    {
        Inside = 0,
        Customer = 1,
        Vendor = 2,
        Customs = 3,
        Other = 4
    }
}
