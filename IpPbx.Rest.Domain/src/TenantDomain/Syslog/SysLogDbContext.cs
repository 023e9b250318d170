/*
 * Entity Framework context whose model maps SysLogEntry to the syslog tables found in the database
 * while the model is built. OnModelCreating opens a separate SysLogDbContextBase on the same
 * connection string and asks SysLogRepository for the table names before mapping them. EF caches
 * the built model per context type, so this lookup runs on first use.
 */
using IpPbx.Rest.Domain.TenantDomain.Syslog;
using System.Collections.Generic;
using System.Data.Entity;
using IpPbx.Rest.Domain.Contracts;
using System.Data.Common;
using Npgsql;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public class SysLogDbContext : SysLogDbContextBase
    {
        private readonly string connectionString;

        /// <summary>
        /// This constructor leaves connectionString null, and OnModelCreating passes that null to
        /// the helper context.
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

            IEnumerable<string> tableNames;
            // A SysLogDbContextBase is used rather than this type, so the table lookup does not
            // re-enter this model-building method.
            using (var context = new SysLogDbContextBase(connectionString))
            {    
                ISysLogRepository sysLogRepository = new SysLogRepository(context);
                tableNames = sysLogRepository.GetLogTableNames();
            }

            foreach (var tableName in tableNames)
            {
                modelBuilder.Entity<SysLogEntry>().ToTable(tableName);
            }

            base.OnModelCreating(modelBuilder);
        }
    }
}
