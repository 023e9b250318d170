using System.Data.SqlClient;
using Microsoft.Win32;
using TorroTia.Exceptions;

namespace TorroTia.Config
{
    /// <summary>
    /// The database connection that a configuration key of the registry describes
    /// (HKEY_LOCAL_MACHINE\SOFTWARE\&lt;key&gt;: Server, Database, and User/Password or none for
    /// integrated security).
    /// </summary>
    public class SDBConnection
    {
        public enum ConnectionType
        {
            /// <summary>The registry of this machine.</summary>
            Local,
        }

        private string m_Server;
        private string m_Database;
        private string m_User;
        private string m_Password;

        public static SDBConnection FromRegistry(string key, ConnectionType type)
        {
            using (RegistryKey config = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + key))
            {
                if (config == null)
                    throw new SConfigException("Registry key not found: HKEY_LOCAL_MACHINE\\SOFTWARE\\" + key);
                return new SDBConnection
                {
                    m_Server = (string)config.GetValue("Server"),
                    m_Database = (string)config.GetValue("Database"),
                    m_User = (string)config.GetValue("User"),
                    m_Password = (string)config.GetValue("Password"),
                };
            }
        }

        /// <param name="pooling">false gives a connection of its own (e.g. to test that the database answers).</param>
        public string ConnectionString(bool pooling)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = m_Server ?? string.Empty;
            builder.InitialCatalog = m_Database ?? string.Empty;
            if (string.IsNullOrEmpty(m_User))
                builder.IntegratedSecurity = true;
            else
            {
                builder.UserID = m_User;
                builder.Password = m_Password ?? string.Empty;
            }
            builder.Pooling = pooling;
            return builder.ConnectionString;
        }
    }
}
