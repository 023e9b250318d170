using System;
using System.Collections.Generic;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using TorroTia.Exceptions;
using TorveRia.WCF;
using TorveRia.WSAdminFacade;

namespace TorveRia.Proxies.Admin
{
    // The web administration views and remote connector calls of the admin facade that the REST
    // domain reaches.
    public partial class AdminFacade
    {
        private T CallAdmin<T>(Func<AdminFacadeClient, T> call)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                return call(ctx.m_Client);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                ctx?.Release();
            }
        }

        /// <summary>The users as the web administration lists them, with the number of all matches.</summary>
        public ICollection<UserWebInfo> GetUserWebAdminView(UserViewParameters parameters, out int totalCount)
        {
            int count = 0;
            UserWebInfo[] users = CallAdmin(client => client.GetUserWebAdminViewEx(out count, parameters));
            totalCount = count;
            return users ?? new UserWebInfo[0];
        }

        /// <summary>The users as the web administration lists them.</summary>
        public ICollection<UserWebInfo> GetUserWebAdminView(UserViewParameters parameters)
        {
            return CallAdmin(client => client.GetUserWebAdminView(parameters)) ?? new UserWebInfo[0];
        }

        /// <summary>One user as the web administration shows it.</summary>
        public UserWebInfo GetUserWebAdminView(int userId)
        {
            return CallAdmin(client => client.GetUserWebAdminViewEntry(userId));
        }

        /// <summary>A page of the members of a group, with the number of all members.</summary>
        public ICollection<GroupMemberWebInfo> GetGroupMemberWebAdminView(int groupId, out int count, int? page, int? pageSize)
        {
            int total = 0;
            GroupMemberWebInfo[] members = CallAdmin(client => client.GetGroupMemberWebView(out total, groupId, page, pageSize));
            count = total;
            return members ?? new GroupMemberWebInfo[0];
        }

        /// <summary>A page of the signal relations of a user or group, with the number of all matches.</summary>
        public ICollection<SignalRelationWebInfo> GetSignalRelationsView(int? userId, int? groupId, string filter, out int count, int? page = null, int? pageSize = null)
        {
            int total = 0;
            SignalRelationWebInfo[] relations = CallAdmin(client => client.GetSignalRelationsView(out total, userId, groupId, filter, page, pageSize));
            count = total;
            return relations ?? new SignalRelationWebInfo[0];
        }

        public bool CreateClientCertificate(int userId, string password)
        {
            return CallAdmin(client => client.CreateClientCertificate(userId, password));
        }

        public bool GetThumbprint(int userId, out string thumbprint, out bool certificateAvailable)
        {
            string print = null;
            bool available = false;
            bool result = CallAdmin(client => client.GetThumbprint(out print, out available, userId));
            thumbprint = print;
            certificateAvailable = available;
            return result;
        }

        public RemoteConnectorCertificateInfo GetRemoteConnectorCertificateInfo()
        {
            return CallAdmin(client => client.GetRemoteConnectorCertificateInfo());
        }

        public void SendWelcomeMail(int userId)
        {
            CallAdmin(client => { client.SendWelcomeMail(new[] { userId }); return true; });
        }
    }
}
