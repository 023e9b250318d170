/*
 * Entity Framework context for syslog data. The string constructor obtains a connection from the
 * ADO.NET provider factory registered as "Npgsql", and the context owns that connection and
 * disposes it with itself.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    using System.Data.Common;
    using System.Data.Entity;

    /// <summary>
    /// Syslog context
    /// </summary>
    public class SysLogDbContextBase : DbContext
    {
        public SysLogDbContextBase() : base()
        {
        }

        public SysLogDbContextBase(string connectionString)
            : base(SysLogDbContextBase.GetConnection(connectionString), contextOwnsConnection: true)
        {

        }

        public static DbConnection GetConnection(string connectionString)
        {
            // GetFactory throws if no provider is registered under that name. The connection is
            // created but not opened here.
            DbConnection dbConnection = DbProviderFactories.GetFactory("Npgsql").CreateConnection();
            dbConnection.ConnectionString = connectionString;

            return dbConnection;
        }
    }
}
