namespace Evrerel.Core.Example
{
    using Evrerel.Core.Models;
    using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// 安全模型数据库上下文
    /// </summary>
    /// <remarks>
    /// 调用方的上下文：经ASP.NET Core Identity与Entity Framework Core存储安全模型。
    /// </remarks>
    public class SecurityDbContext : IdentityDbContext<SystemUser, SystemRole, string>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SecurityDbContext(DbContextOptions<SecurityDbContext> options) : base(options)
        {
        }

        /// <summary>
        /// 公司
        /// </summary>
        public DbSet<Company> Companies { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public DbSet<Department> Departments { get; set; }
        /// <summary>
        /// 公司用户
        /// </summary>
        public DbSet<CompanyUser> CompanyUsers { get; set; }
        /// <summary>
        /// 部门用户
        /// </summary>
        public DbSet<DepartmentUser> DepartmentUsers { get; set; }
        /// <summary>
        /// 用户单点配置
        /// </summary>
        public DbSet<UserSSO> UserSSOs { get; set; }
        /// <summary>
        /// 第三方单点配置
        /// </summary>
        public DbSet<ThirdSSOAuth> ThirdSSOAuths { get; set; }

        /// <summary>
        /// 把角色的Users与Claims映射到Identity的RoleId
        /// </summary>
        protected override void OnModelCreating(ModelBuilder builder)
        {
            base.OnModelCreating(builder);
            builder.Entity<SystemRole>(role =>
            {
                role.HasMany(r => r.Users).WithOne().HasForeignKey(ur => ur.RoleId);
                role.HasMany(r => r.Claims).WithOne().HasForeignKey(rc => rc.RoleId);
            });
        }
    }
}
