/*
 * Stores one user's membership in a department as a database entity, with a job title, an approval
 * level, a sign-off permission value, a default-department flag and an ordering among peers. Per
 * its display name, FlowActionPermission is a sum of bit flags: for example, 35 = 1 + 2 + 32
 * grants approve, reject and copy-to.
 */
using Microsoft.AspNetCore.Identity;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 系统部门用户
    /// </summary>
    public class DepartmentUser : BaseTable
    {
        /// <summary>
        /// 用户账号
        /// </summary>
        [Required]
        [StringLength(450)]
        [Display(Name = "用户ID")]
        public string UserId { get; set; }

        /// <summary>
        /// The related user is found through UserId, and both Newtonsoft and System.Text.Json leave
        /// it out of serialized output, as they do Department.
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        [ForeignKey("UserId")]
        public virtual SystemUser User { get; set; }        

        /// <summary>
        /// 所属部门ID
        /// </summary>
        [Required]
        [StringLength(40)]
        [Display(Name = "部门ID")]
        public string DepartmentId { get; set; }

        /// <summary>
        /// 部门信息
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public virtual Department Department { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        [StringLength(40)]
        [Display(Name = "职位名称")]
        public string Title { get; set; }

        /// <summary>
        /// 主管审核顺位
        /// </summary>
        [Display(Name = "审批权限级别")]
        public int ApprovalLevel { get; set; }

        /// <summary>
        /// 功能授权
        /// </summary>
        [Display(Name = "签核功能权限。1：同意；2：驳回；4：退回修改；8:加签；16：转签；32：抄送")]
        public int FlowActionPermission { get; set; }

        /// <summary>
        /// 必填默认部门
        /// </summary>
        [Display(Name = "默认申请部门-用于签核")]
        public bool RequireDefault { get; set; }

        /// <summary>
        /// Per its display name, this orders sign-off among users who share the same approval
        /// level.
        /// </summary>
        [Display(Name ="同级签核顺序")]
        public int SameLevelOrder { get; set; }
    }
}
