namespace Evrerel.Core
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// 基础表
    /// </summary>
    /// <remarks>
    /// 所有表实体的基类，只提供主键。
    /// </remarks>
    public abstract class BaseTable
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [StringLength(40)]
        public string Id { get; set; }
    }
}
