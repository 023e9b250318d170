/*
 * DbContext that connects through the Npgsql provider factory; with contextOwnsConnection set, the
 * context disposes the connection it builds from the connection string.
 */
using IpPbx.Rest.Domain.Contracts;
using Npgsql;
using System.Data.Common;
using System.Data.Entity;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public class SysLogDbContextBase : DbContext
    {
        public SysLogDbContextBase()
        {
        }

        public SysLogDbContextBase(string connectionString)
            : base(GetConnection(connectionString), contextOwnsConnection: true)
        {
        }

        /// <summary>
        /// GetFactory looks the provider up by its invariant name, so Npgsql must be registered
        /// with DbProviderFactories or this call throws.
        /// </summary>
        public static DbConnection GetConnection(string connectionString)
        {
            var connection = DbProviderFactories.GetFactory("Npgsql").CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }
    }
}
