namespace Evrerel.Core.Models
{
    using System;
    using Microsoft.AspNetCore.Identity;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Identity user extended with profile, directory and reporting data. Several fields repeat
    /// CompanyUser, which holds the per-company values for the same user; edits to one copy do not
    /// update the other.
    /// </summary>
    public class SystemUser : IdentityUser
    {
        /// <summary>
        /// 名
        /// </summary>
        [StringLength(40)]
        [Display(Name = "名")]
        public string FirstName { get; set; }
        /// <summary>
        /// 姓
        /// </summary>
        [StringLength(40)]
        [Display(Name = "姓")]
        public string LastName { get; set; }
        /// <summary>
        /// 显示名称
        /// </summary>
        [Required]
        [StringLength(400)]
        [Display(Name = "显示名称")]
        public string DisplayName { get; set; }
        /// <summary>
        /// 全名
        /// </summary>
        [StringLength(400)]
        [Display(Name = "全名")]
        public string FullName { get; set; }
        /// <summary>
        /// 是否锁定
        /// </summary>
        public bool IsLockedOut => LockoutEnabled
           && (LockoutEnd.HasValue && (LockoutEnd.Value >= DateTimeOffset.Now));

        /// <summary>
        /// 是否有效
        /// </summary>
        [Display(Name = "是否有效")]
        public bool Enabled { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        [StringLength(40)]
        [Display(Name = "部门")]
        public string DepartmentId { get; set; }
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
        /// 用户AD DN
        /// </summary>
        [Display(Name = "用户AD DN")]
        public string DN { get; set; }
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
        /// <summary>
        /// 离岗代理
        /// </summary>
        [StringLength(40)]
        [Display(Name = "离职代理")]
        public string DelegateUserId { get; set; }
    }


}
