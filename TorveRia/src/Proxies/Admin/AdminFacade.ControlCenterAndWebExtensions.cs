/*
 * Forwards administrative requests for control-center, net promoter score, transcription, mail
 * server, admin note, web extension and public number provisioning data to a remote service
 * client, and returns what that client returns. Every public method here follows one pattern: it
 * gets a call context from GetCallContext(false), invokes the matching operation on that context's
 * m_Client, and releases the context in a finally block. Any exception from getting the context or
 * from the remote call is passed, together with ClassTrace and m_LibManager, to
 * SSoapException.getException, and the exception it returns is thrown in its place. The methods
 * share no data with each other, and each call takes and releases its own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IdentityModel.Policy;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using TorveRia.WSAdminFacade;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WCF;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Summary description for AdminFacade.  This class uses a web service call to communicate with the backend.
    /// </summary>
    public partial class AdminFacade : AdminFacadeBase

    {
        private static string ms_BaseURL = "ConfigDataStore/CAdminFacadeImpl";
        private static int m_PoolMaxSize = 0;
        private static int m_PoolMinSize = 0;

        #region Public Methods

        /// <summary>
        /// Returns the control-center configuration from the client call. The value is read before
        /// the finally block runs, so the caller still gets it after the context has been released.
        /// </summary>
        public ControlCenterConfigurationInfo GetControlCenterConfiguration()
        {
            // Starts as null so the finally block can tell whether GetCallContext succeeded. If
            // that call throws, no context exists and there is nothing to release.
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.GetControlCenterConfiguration();
            }
            catch (Exception ex)
            {
                // The caller never sees the raw exception from the context or the client. It sees
                // whatever exception getException builds from it, this class's trace info and the
                // library manager.
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                // The null check matters because Release on a null context would throw a
                // NullReferenceException from the finally block. That exception would replace the
                // one already being thrown by the catch block.
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Sends the configuration and returns nothing, so a caller learns of failure only through
        /// the thrown exception. A null configuration is not checked here and is passed on to the
        /// client as given.
        /// </summary>
        public void PutControlCenterConfiguration(ControlCenterConfiguration configuration)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                context.m_Client.PutControlCenterConfiguration(configuration);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Reads the net promoter score configuration through the same acquire, call, release
        /// sequence as GetControlCenterConfiguration.
        /// </summary>
        public ProductNetPromoterScoreConfiguration GetNetPromoterScoreConfiguration()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.GetNetPromoterScoreConfiguration();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Writes the net promoter score configuration. Unlike PutMailServerConfiguration, it hands
        /// nothing back from the service.
        /// </summary>
        public void PutNetPromoterScoreConfiguration(ProductNetPromoterScoreConfiguration config)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                context.m_Client.PutNetPromoterScoreConfiguration(config);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Takes no arguments, so the only ways it can fail are getting the context and the remote
        /// call itself. Both end up in the same catch block.
        /// </summary>
        public TranscriptionServiceInfo GetTranscriptionServiceInfo()
        {

            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;

            try
            {
                context = GetCallContext(false);
                return context.m_Client.GetTranscriptionServiceInfo();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }


        /// <summary>
        /// Returns the mail server configuration object produced by the client call, unchanged.
        /// </summary>
        public MailServerConfiguration GetMailServerConfiguration()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.GetMailServerConfiguration();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Passes the client's bool straight through. A failed call does not produce false; it
        /// raises the exception built by getException.
        /// </summary>
        public bool IsMailServerConfigured()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.IsMailServerConfigured();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Returns the configuration object the client call yields rather than the argument.
        /// Callers that need the state as the service holds it after the write should use the
        /// return value.
        /// </summary>
        public MailServerConfiguration PutMailServerConfiguration(MailServerConfiguration config)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.PutMailServerConfiguration(config);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// The client's result is returned as it is, typed as ICollection. Unlike GetWebExtensions,
        /// it is not copied into a new list.
        /// </summary>
        public ICollection<AdminNote> GetAdminNotes()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.GetAdminNotes();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// One call serves both adding and updating a note and returns the AdminNote the client
        /// call yields.
        /// </summary>
        public AdminNote AddOrUpdateAdminNote(AdminNote adminNote)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.AddOrUpdateAdminNote(adminNote);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Needs only the note id and returns an AdminNote from the client. The id is not
        /// range-checked here, so zero or a negative id goes to the service unchanged.
        /// </summary>
        public AdminNote DeleteAdminNote(int id)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.DeleteAdminNote(id);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public List<WebExtensionDto> GetWebExtensions()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // ToList builds a new List from the client result. If the client returns null,
                // ToList throws ArgumentNullException, which the catch block below routes through
                // getException like any remote failure.
                return context.m_Client.GetWebExtensions().ToList();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Returns the full DTO for one extension, looked up by id, while GetWebExtensions returns
        /// a list of the shorter WebExtensionDto.
        /// </summary>
        public WebExtensionFullDto GetWebExtension(int webExtensionId)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.GetWebExtension(webExtensionId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Returns the WebExtensionDto produced by the client call, not the object that was passed
        /// in.
        /// </summary>
        public WebExtensionDto AddWebExtension(WebExtensionDto webExtensionDto)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.AddWebExtension(webExtensionDto);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Deletes by id and returns a WebExtensionDto from the client call.
        /// </summary>
        public WebExtensionDto DeleteWebExtension(int webExtensionId)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.DeleteWebExtension(webExtensionId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Sends an updated extension DTO and returns the client's result.
        /// </summary>
        public WebExtensionDto PutWebExtension(WebExtensionDto webExtensionDto)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.PutWebExtension(webExtensionDto);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// The content travels as a separate string rather than inside the DTO. The client's bool
        /// is returned unchanged, so false is not turned into an exception here.
        /// </summary>
        public bool PutWebExtensionContent(int webExtensionId, string content)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.PutWebExtensionContent(webExtensionId, content);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Reads back, by the same id, the string content written by PutWebExtensionContent.
        /// </summary>
        public string GetWebExtensionContent(int webExtensionId)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.GetWebExtensionContent(webExtensionId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Sends an assignments DTO and returns the assignments object the client call yields.
        /// </summary>
        public WebExtensionAssignmentsDto PutWebExtensionAssignments(WebExtensionAssignmentsDto webExtensionDto)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.PutWebExtensionAssignments(webExtensionDto);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public List<WebExtensionUserAssignment> GetWebExtensionUserAssignments()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Copies the client result into a new List so callers can change it. A null result
                // fails in ToList and surfaces through getException.
                return context.m_Client.GetWebExtensionUserAssignments().ToList();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        public List<PublicNumberProvisioningViewEntry> GetPublicNumberProvisioningList()
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                // Same ToList conversion as the other list getters. An empty client result becomes
                // an empty list rather than null.
                return context.m_Client.GetPublicNumberProvisioningList().ToList();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Sends one provisioning status and returns the view entry from the client call.
        /// </summary>
        public PublicNumberProvisioningViewEntry PutPublicNumberProvisioningStatus(PublicNumberProvisioningStatus status)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.PutPublicNumberProvisioningStatus(status);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Looks up a provisioning task by id and returns the DTO from the client.
        /// </summary>
        public ProvisioningTaskDto GetProvisioningTask(int id)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                return context.m_Client.GetProvisioningTask(id);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        /// <summary>
        /// Returns nothing, so a successful removal is indicated only by the absence of an
        /// exception.
        /// </summary>
        public void RemoveProvisioningTask(int id)
        {
            SWCFProxy<AdminFacadeClient, IAdminFacade>.CallContext context = null;
            try
            {
                context = GetCallContext(false);
                context.m_Client.RemoveProvisioningTask(id);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex,
                    ClassTrace,
                    m_LibManager);
            }
            finally
            {
                if (context != null)
                    context.Release();
            }
        }

        #endregion
    }
}
