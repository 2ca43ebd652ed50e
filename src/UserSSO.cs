/*
 * Maps a system user to that user's identity in one external single sign-on target, holding the
 * external ID, an optional password and user name, and a memo; UserId, SSOTarget and SSOId are
 * required.
 */
namespace Evrerel.Core.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json.Serialization;
    using Evrerel.Core;

    /// <summary>
    /// 系统单点配置
    /// </summary>
    public class UserSSO : BaseTable
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        [Required]
        [MaxLength(450)]
        [Display(Name = "用户ID")]
        public string UserId { set; get; }
        /// <summary>
        /// Navigation to the owning SystemUser, loaded through the UserId foreign key; JsonIgnore
        /// leaves it out when this record is serialized, so JSON carries only the ID.
        /// </summary>
        [JsonIgnore]
        [ForeignKey("UserId")]
        public virtual SystemUser User { get; set; }
        /// <summary>
        /// 单点登录目标
        /// </summary>
        [Required]
        [MaxLength(40)]
        [Display(Name = "单点登录目标。如：微信公众号、ERP等")]
        public string SSOTarget { set; get; }
        /// <summary>
        /// 单点登录认证ID
        /// </summary>
        [Required]
        [MaxLength(200)]
        [Display(Name = "单点登录认证ID")]
        public string SSOId { set; get; }
        /// <summary>
        /// 单点登录认证密码
        /// </summary>
        [MaxLength(400)]
        [Display(Name = "单点登录认证密码")]
        public string SSOPassword { set; get; }
        /// <summary>
        /// 单点登录的用户名称
        /// </summary>
        [MaxLength(400)]
        [Display(Name = "单点登录的用户名称")]
        public string SSOUserName { set; get; }

        /// <summary>
        /// 备注
        /// </summary>

        [Display(Name = "备注")]
        public string Memo { set; get; }

    }

}
