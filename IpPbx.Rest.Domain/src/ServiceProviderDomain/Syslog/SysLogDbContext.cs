/*
 * Entity Framework context for syslog data whose model maps SysLogEntry to the prefixed log tables
 * found when the model is built. OnModelCreating lists those tables through a separate helper
 * context on the same connection string.
 */
using System.Data.Entity;
using System.Linq;

namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    public class SysLogDbContext : SysLogDbContextBase
    {
        private readonly string connectionString;

        /// <summary>
        /// This constructor leaves connectionString null, and OnModelCreating passes that value on
        /// to the helper context.
        /// </summary>
        public SysLogDbContext()
        {
        }

        public SysLogDbContext(string connectionString)
            : base(connectionString)
        {
            this.connectionString = connectionString;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.HasDefaultSchema("public");

            var names = Enumerable.Empty<string>();
            // The helper is a SysLogDbContextBase, not this type, so building its model does not
            // re-enter this override.
            using (var ctx = new SysLogDbContextBase(connectionString))
            {
                var repo = new SysLogRepository(ctx);
                names = repo.GetLogTableNames();
            }

            foreach (var name in names)
            {
                // Each ToTable call on the same entity replaces the previous table name, so the
                // mapping ends on the last name returned, the alphabetically greatest.
                modelBuilder.Entity<SysLogEntry>().ToTable(name);
            }

            base.OnModelCreating(modelBuilder);
        }
    }
}
