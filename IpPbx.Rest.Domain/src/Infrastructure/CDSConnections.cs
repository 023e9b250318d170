/*
 * Describes how this machine reaches its CDS server and stores those settings as XML. The static
 * helpers read connection.xml, which is opened by a relative path and so is resolved against the
 * current working directory. They then pick the entry whose ClientHostName equals this machine's
 * name, and turn it into a LibManager, credentials or an IP address. Connect and GetCredentials
 * fall back to a default connection when no entry matches; GetIpAddress throws instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Serialization;
using IpPbx.Web.Model;
using TorveRia;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class CDSConnection
    {
		/// <summary>
		/// The fallback used when no entry matches: this machine as server, Windows authentication
		/// and empty credentials.
		/// </summary>
		public CDSConnection()
		{
			Username = "";
			Password = "";
			Server = Environment.MachineName;
			Authentication = SProxyObject.AuthenticationMode.Windows;
	}

	    [XmlAttribute]
	    public string ClientHostName { get; set; }

	    [XmlElement]
	    public string Server { get; set; }

	    public SProxyObject.AuthenticationMode Authentication { get; set; }

	    public string Username { get; set; }

	    public string Password { get; set; }
    }

    [XmlRoot]
    public class CDSConnectionList
    {
		private static XmlSerializer serializer = new XmlSerializer(typeof(CDSConnectionList));
		private const string fileName = "connection.xml";

	    [XmlArray]
	    public CDSConnection[] connections;

	    public CDSConnectionList()
	    {
		    // A new list holds a single entry for this machine that uses NTLM, not the Windows
		    // mode of a bare CDSConnection.
		    connections = new CDSConnection[1];
		    connections[0] = new CDSConnection
		    {
			    Server = Environment.MachineName,
			    ClientHostName = Environment.MachineName,
			    Authentication = SProxyObject.AuthenticationMode.NTLM
		    };
	    }
		
	    public void Save(string filepath)
		{
			TextWriter Filestream = new StreamWriter(filepath, false, System.Text.Encoding.UTF8);
			serializer.Serialize(Filestream, this);
			Filestream.Close();
		}

		public static LibManager Connect()
		{
			var connection = GetCurrentConnection();
			if (connection == null)
				connection = new CDSConnection();
			var plmg = new LibManager
			{
				BaseProtocol = SProxyObject.BaseProtocol.Net,
				AuthenticationMode = connection.Authentication,
				WSBaseUrl = connection.Server
			};
			// Username and password are copied only in UsernamePassword mode; the other modes
			// leave them unset.
			if (connection.Authentication == SProxyObject.AuthenticationMode.UsernamePassword)
			{
				plmg.Username = connection.Username;
				plmg.Password = connection.Password;
			}
			return plmg;
		}
		public static Credentials GetCredentials()
		{
			var connection = GetCurrentConnection();
			if (connection == null)
				connection = new CDSConnection();
			return new Credentials
			{
				Password = connection.Password,
				UserName = connection.Username
			};
		}

		public static IPAddress GetIpAddress()
		{
			var connection = GetCurrentConnection();
			if (connection == null)
				throw new Exception("cannot find cds connection");
			IPAddress ipAddress;
			// A literal IP address in Server is used as it is; otherwise the first address from
			// the DNS lookup is returned.
			if (IPAddress.TryParse(connection.Server, out ipAddress))
				return ipAddress;

			if (Dns.GetHostAddresses(connection.Server).Any())
				return Dns.GetHostAddresses(connection.Server).First();

			throw new Exception("Cannot find ip address for server " + connection.Server);
		}

		private static CDSConnection GetCurrentConnection()
		{
			using (TextReader Filestream = new StreamReader(fileName))
			{
				var connections = (CDSConnectionList)serializer.Deserialize(Filestream);
				return connections.connections.FirstOrDefault(x => x.ClientHostName == Environment.MachineName);
			}
		}
	}
}
