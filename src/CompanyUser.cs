namespace Evrerel.Core.Models
{
    using Microsoft.AspNetCore.Identity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json.Serialization;
    using Evrerel.Core;

    /// <summary>
    /// 公司用户表
    /// </summary>
    /// <remarks>
    /// 继承自<see cref="BaseTable"/>，提供公司用户信息的基本表结构。
    /// </remarks>
    public class CompanyUser : BaseTable
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        [Required]
        [StringLength(450)]
        [Display(Name = "用户ID")]
        public string UserId { set; get; }
        /// <summary>
        /// 用户实体
        /// </summary>
        [JsonIgnore]
        [ForeignKey("UserId")]
        public virtual SystemUser User { get; set; }


        /// <summary>
        /// 公司ID
        /// </summary>
        [Required]
        [StringLength(40)]
        [Display(Name = "公司ID")]
        public string CompanyId { set; get; }
        /// <summary>
        /// 公司实体
        /// </summary>
        [JsonIgnore]
        public virtual Company Company { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        [StringLength(40)]
        [Display(Name = "部门")]
        public string DepartmentId { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        [Required]
        [StringLength(400)]
        [Display(Name = "显示名称")]
        public string DisplayName { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        [Display(Name = "是否有效")]
        public bool Enabled { set; get; }


        /// <summary>
        /// 默认语言
        /// </summary>
        [StringLength(10)]
        [Display(Name = "默认语言")]
        public string DefalutLanguage { get; set; }

        /// <summary>
        /// 账号类型
        /// </summary>
        [Display(Name = "账号类型")]
        public AccountType AccountType { get; set; }
        /// <summary>
        /// 直属上级
        /// </summary>
        [StringLength(40)]
        [Display(Name = "直属上级")]
        public string ReportTo { get; set; }
        /// <summary>
        /// 岗位级别
        /// </summary>
        [Display(Name = "岗位")]
        public int ManageLevel { get; set; }
        /// <summary>
        /// 离岗代理
        /// </summary>
        [StringLength(40)]
        [Display(Name = "离职代理")]
        public string DelegateUserId { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        [StringLength(40)]
        [Display(Name = "岗位")]
        public string Position { get; set; }
        /// <summary>
        /// 所在地理位置国家或地区
        /// </summary>
        [StringLength(40)]
        [Display(Name = "所在国家/地区")]
        public string Country { get; set; }
        /// <summary>
        /// 员工的办公地点
        /// </summary>
        /// <remarks>
        ///适用于Azure AD本地部署Exchange（混合环境），最多256个字符 。
        /// </remarks>        
        [StringLength(200)]
        [Display(Name = "办公地点")]
        public string Office { get; set; }
        /// <summary>
        /// 抬头
        /// </summary>
        /// <remarks>
        /// 即职务类型.如主管，工程师等。
        /// 适用于Azure AD本地部署Exchange（混合环境），最多 128 个字符。
        /// </remarks>
        [StringLength(200)]
        [Display(Name = "抬头")]
        public string Title { get; set; }
        /// <summary>
        /// 用户AD DN
        /// </summary>
        [Display(Name = "用户AD DN")]
        public string DN { get; set; }
        /// <summary>
        /// 域账号
        /// </summary>
        [StringLength(40)]
        [Display(Name = "域账号")]
        public string ADAccount { get; set; }
        /// <summary>
        /// 域OU
        /// </summary>
        [StringLength(100)]
        [Display(Name = "域OU")]
        public string ADOU { get; set; }

    }

}
