namespace Evrerel.Core.Models
{
    using Evrerel.Core;

    /// <summary>
    /// 部门
    /// </summary>
    public class Department : BaseTable
    {
    }
}
