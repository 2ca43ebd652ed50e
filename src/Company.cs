namespace Evrerel.Core.Models
{
    using Evrerel.Core;

    /// <summary>
    /// 公司
    /// </summary>
    public class Company : BaseTable
    {
    }
}
