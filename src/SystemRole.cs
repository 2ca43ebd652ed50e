/*
 * Extends the ASP.NET Core Identity role with a description, audit fields for who created or
 * changed it and when, and navigation collections to the role's user links and claims.
 */
namespace Evrerel.Core.Models
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Identity;

    public class SystemRole : IdentityRole
    {


        /// <summary>
        /// Sets no role name, and CreateTime keeps its default value until it is assigned.
        /// </summary>
        public SystemRole() { }
        public SystemRole(string roleName) : base(roleName) { }

        /// <summary>
        /// Passes the role name to the base constructor and then stores the description; the other
        /// two constructors leave Description null.
        /// </summary>
        public SystemRole(string roleName, string description) : base(roleName)
        {
            Description = description;
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { set; get; }
        /// <summary>
        /// 创建者
        /// </summary>
        public string CreateUser { set; get; }
        /// <summary>
        /// 修改者
        /// </summary>
        public string UpdateUser { set; get; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTimeOffset CreateTime { set; get; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTimeOffset? UpdateTime { set; get; }

        /// <summary>
        /// NavigationProperty
        /// </summary>
        public virtual ICollection<IdentityUserRole<string>> Users { get; set; }
        /// <summary>
        /// NavigationProperty
        /// </summary>
        public virtual ICollection<IdentityRoleClaim<string>> Claims { get; set; }
    }
}
