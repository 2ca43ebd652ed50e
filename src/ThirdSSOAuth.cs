namespace Evrerel.Core.Models
{
    using System.ComponentModel.DataAnnotations;
    using Evrerel.Core;

    /// <summary>
    /// 系统第三方单点配置
    /// </summary>
    /// <remarks>
    /// 继承自基础实体类 <see cref="BaseTable"/>，表示与第三方单点登录（SSO）系统进行交互的相关配置信息。
    /// </remarks>
    public class ThirdSSOAuth : BaseTable
    {
        /// <summary>
        /// 单点类型
        /// </summary>

        [Required]
        [StringLength(40)]
        [Display(Name = "单点类型")]
        public string SSOType { set; get; }
        /// <summary>
        /// 系统分类
        /// </summary>

        [Required]
        [StringLength(40)]
        [Display(Name = "系统分类，如：微信、钉钉等")]
        public string SystemType { set; get; }
        /// <summary>
        /// 用户认证路径
        /// </summary>
        [StringLength(400)]
        [Display(Name = "用户认证路径")]
        public string AuthenticationPath { set; get; }

        /// <summary>
        /// 服务地址路径
        /// </summary>
        [StringLength(400)]
        [Display(Name = "服务地址路径")]
        public string ServicePath { set; get; }
        /// <summary>
        /// 应用ID
        /// </summary>

        [StringLength(40)]
        [Display(Name = "APP ID")]
        public string AppId { set; get; }
        /// <summary>
        /// 密钥
        /// </summary>

        [StringLength(400)]
        [Display(Name = "密钥")]
        public string Security { set; get; }
        /// <summary>
        /// 名称
        /// </summary>

        [StringLength(100)]
        [Display(Name = "名称")]
        public string Name { set; get; }
        /// <summary>
        /// 备注
        /// </summary>

        [Display(Name = "备注")]
        public string Memo { set; get; }
        /// <summary>
        /// 预留1
        /// </summary>

        [StringLength(400)]
        [Display(Name = "预留1")]
        public string Reserved1 { set; get; }
        /// <summary>
        /// 预留2
        /// </summary>

        [StringLength(400)]
        [Display(Name = "预留2")]
        public string Reserved2 { set; get; }
        /// <summary>
        /// 预留3
        /// </summary>

        [StringLength(400)]
        [Display(Name = "预留3")]
        public string Reserved3 { set; get; }
    }
}
