/*
 * Exposes admin configuration operations by forwarding each request to a remote client reached
 * through a call context. Most methods follow one pattern: take a context with
 * GetCallContext(false), call the same-named method on its m_Client, and return the result
 * unchanged or convert it to a List. Any exception goes through SSoapException.getException
 * together with ClassTrace and m_LibManager, and a finally block releases the context.
 * GetDCFLocalWebAccessPassword instead reads an encrypted value from m_LibManager's global
 * configuration and decrypts it locally. The SCST setters do a read-modify-write: they load the
 * default-named configuration, change one or two fields, and write the whole object back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorroTia.Exceptions;
using TorroTia.Security;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;

namespace TorveRia.Proxies.Admin
{
    public partial class AdminFacade : AdminFacadeBase
    {
        #region Services

        // -------------------------------------------------------------------------
        /// <summary>
        /// Gets true if two factor authentication is required for all admin profiles.
        /// </summary>
        public bool GetTwoFactorAuthenticationRequiredForAllAdminProfiles()
        {
            // Starts as null so the finally block can tell whether GetCallContext succeeded; if
            // acquisition throws, there is no context to release.
            CallContext cc = null;

            try
            {
                // The context obtained here owns m_Client for this call and must be released
                // exactly once, which the finally block does on both the return path and the throw
                // path.
                cc = GetCallContext(false);
                // The client's answer is returned as-is; the finally block still runs after the
                // return value has been evaluated, so the context is released before the caller
                // sees the result.
                return cc.m_Client.GetTwoFactorAuthenticationRequiredForAllAdminProfiles();
            }
            catch (Exception e) 
            {
                // Catches everything, including failures inside GetCallContext itself, and throws
                // what getException builds from the exception, ClassTrace and m_LibManager, so
                // callers never see the raw exception.
                throw SSoapException.getException(e, ClassTrace, m_LibManager); 
            }
            finally 
            { 
                // Guards the release because cc stays null when GetCallContext threw before
                // assignment.
                if (cc != null) 
                    cc.Release(); 
            }
        }
        #endregion

        #region Global configuration

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets the two factor authentication mode for all admin profiles.
        /// </summary>
        public void SetTwoFactorAuthenticationRequiredForAllAdminProfiles(bool value)
        {
            // Same acquire, call, wrap and release sequence as the getter above, with no return
            // value.
            CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                // The flag goes straight to the client and nothing is cached in this facade, so a
                // following Get call reads the value back from the client.
                cc.m_Client.SetTwoFactorAuthenticationRequiredForAllAdminProfiles(value);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Gets the DCF local web access password.
        /// </summary>
        public string GetDCFLocalWebAccessPassword()
        {
            // No call context is taken here because the value comes from m_LibManager's global
            // configuration, so there is no finally block; errors are still converted through
            // getException.
            try
            {
                // Each call fetches the global config items afresh, so a password changed
                // elsewhere is picked up by the next call.
                var globalConfigItems = m_LibManager.GetGlobalConfigItems();
                // Reads the stored value as raw bytes under the "DCF" / "System" /
                // "LocalWebAccessPassword" keys, passing null as the last argument; a missing
                // value is handled by the check below.
                var encryptedPwd = globalConfigItems.ReadGlobalConfigBinaryItem("DCF", "System", "LocalWebAccessPassword", null);
                // A null result and a zero-length array both count as not set. For example, an
                // empty array logs an error and returns string.Empty without attempting
                // decryption, so callers get an empty string in either case.
                if (encryptedPwd == null || !encryptedPwd.Any())
                { 
                    // Logs an error instead of throwing, so a missing password never surfaces as
                    // an exception to the caller.
                    ClassTrace.TraceError("GetLocalWebAccessPassword", "LocalWebAccessPassword not set! (should be set at installation time)");
                    return string.Empty;
                }

                // Traces only the byte count of the stored value, never its content.
                ClassTrace.TraceInfo("GetLocalWebAccessPassword", "encryptedPwd size: {0}", encryptedPwd.Count());

                // A new SCrypt instance is created on every call; nothing is kept between calls.
                SCrypt crypt = new SCrypt();
                // Decrypts the stored bytes and returns the resulting string directly. A
                // decryption failure throws and is wrapped by the catch below.
                return crypt.DecryptDES(encryptedPwd);
            }
            catch (Exception e)
            {
                // Covers failures from reading the global configuration and from decryption alike.
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
        }

        #endregion

        #region Fedlink Configuration

        /// <summary>
        /// Returns the Fis connection info from the client unchanged, using the standard acquire,
        /// wrap and release sequence.
        /// </summary>
        public FisConnectionInfo GetFisConnectionInfo()
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetFisConnectionInfo();
            }
            catch (Exception e)
            {
                throw SSoapException.getException(e, ClassTrace, m_LibManager);
            }
            finally
            {
                if (cc != null)
                    cc.Release();
            }
        }

        #endregion

        #region SCST Services

        /// <summary>
        /// Returns the list of service settings held by the client.
        /// </summary>
        public List<ServiceSetting> GetServiceSettings()
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // ToList copies the client's result into a new List, so callers can change the
                // list without touching the client's collection. A null result would make ToList
                // throw, and that exception is wrapped like any other.
                return cc.m_Client.GetServiceSettings().ToList();
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// Passes the setting and the resetToDefault flag through, and returns the ServiceSetting
        /// the client hands back rather than the argument, so callers should use the returned
        /// object.
        /// </summary>
        public ServiceSetting PutServiceSetting(ServiceSetting setting, bool resetToDefault)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.PutServiceSetting(setting, resetToDefault);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        #endregion

        #region WMS Configuration

        /// <summary>
        /// Sets the WMS Technical Contact config
        /// </summary>
        public void PutTechnicalContactConfiguration(TechnicalContactConfiguration configuration)
        {
            // Writes the technical contact configuration, replacing what the client holds with the
            // object passed in.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // The configuration object is forwarded unchanged; no validation happens in this
                // facade.
                cc.m_Client.PutTechnicalContactConfiguration(configuration);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// Gets the WMS Technical Contact config
        /// </summary>
        public TechnicalContactConfiguration GetTechnicalContactConfiguration()
        {
            // Reads the technical contact configuration from the client; a null result is passed
            // through to the caller.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetTechnicalContactConfiguration();
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// Gets the Technical Contact
        /// </summary>
        public TechnicalContact GetTechnicalContact()
        {
            // Returns the technical contact itself, as a separate call from the configuration
            // getter above.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetTechnicalContact();
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        #endregion

        #region Identity Federation Configuration

        /// <summary>
        /// Sets the identity federation endpoint configuration for a particular configuration.
        /// </summary>
        public void PutIdentityFederationEndpointConfiguration(FederationEndpointConfiguration config)
        {
            // Stores the endpoint configuration. The endpoint it belongs to is carried inside
            // config rather than given as a separate argument.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                cc.m_Client.PutIdentityFederationEndpointConfiguration(config);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// Validates an identity federation endpoint configuration
        /// </summary>
        public void ValidateIdentityFederationEndpointConfiguration(FederationEndpointConfiguration config)
        {
            // Returns nothing, so the only way a rejection can reach the caller is as an
            // exception, which is wrapped like every other failure.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // Takes its own call context, separate from the one Put uses, so validating and
                // storing are two independent client calls.
                cc.m_Client.ValidateIdentityFederationEndpointConfiguration(config);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// Gets the identity federation endpoint configuration for a particular configuration.
        /// </summary>
        public FederationEndpointConfiguration GetIdentityFederationEndpointConfiguration(FederationEndpointType type)
        {
            // Looks up the configuration by FederationEndpointType and returns the client's object
            // unchanged, null included.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetIdentityFederationEndpointConfiguration(type);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// Gets the authentication certificate configured for an endpoint.
        /// </summary>
        public bool GetIdentityFederationEndpointAuthenticationCertificate(FederationEndpointType type, out byte[] certData)
        {
            // The bool comes from the client, and certData is filled by the client's out
            // parameter.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // The client's signature puts the out parameter before type, the reverse of this
                // method's order. If the call throws, the exception is wrapped and certData never
                // reaches the caller.
                return cc.m_Client.GetIdentityFederationEndpointAuthenticationCertificate(out certData, type);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// Deletes the identity federation endpoint configuration
        /// </summary>
        public bool DeleteIdentityFederationEndpointConfiguration(FederationEndpointType type)
        {
            // Returns the client's bool for the delete of the given endpoint type.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.DeleteIdentityFederationEndpointConfiguration(type);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        #endregion

        #region SCST Configuration

        // -------------------------------------------------------------------------
        /// <summary>
        /// Gets the Supp Remote Configuration object.
        /// </summary>
        public ScstConfiguration GetScstConfiguration(string name = _defaultConfigName)
        {
            // With no argument, the configuration stored under _defaultConfigName is read.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // A null result is returned as-is; the setters below depend on this to create a
                // new configuration.
                return cc.m_Client.GetScstConfiguration(name);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets the SCST server name mode.
        /// </summary>
        public void SetScstServerNameMode(ScstServerNameMode mode)
        {
            // Loads the default-named configuration through the facade's own getter, so this read
            // and the write below are two separate client calls, each with its own call context.
            var configuration = GetScstConfiguration(_defaultConfigName);
            // When no configuration exists yet, a new ScstConfiguration is created so the setting
            // can still be stored; its other fields keep their default values.
            if (configuration == null)
                configuration = new ScstConfiguration();
            // Only ServerNameMode is changed; every other field loaded above is written back as it
            // was read.
            configuration.ServerNameMode = mode;
            // Writes the whole object back, not just the changed field.
            PutScstConfiguration(configuration);
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets SCST DNS info.
        /// </summary>
        public void SetScstDnsInfo(string serverName, string ipAddress)
        {
            // The same read-modify-write as SetScstServerNameMode, but two fields change together
            // in one put.
            var configuration = GetScstConfiguration(_defaultConfigName);
            if (configuration == null)
                configuration = new ScstConfiguration();
            // ServerName and PublicIpAddress are set together and sent in a single
            // PutScstConfiguration call.
            configuration.ServerName = serverName;
            configuration.PublicIpAddress = ipAddress;
            PutScstConfiguration(configuration);
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets the Server TLS certificate mode.
        /// </summary>
        public void SetScstTlsCertificateMode(ScstCertificateMode certificateMode)
        {
            // Read-modify-write of the default configuration that changes only TlsCertificateMode.
            var configuration = GetScstConfiguration(_defaultConfigName);
            if (configuration == null)
                configuration = new ScstConfiguration();
            configuration.TlsCertificateMode = certificateMode;
            PutScstConfiguration(configuration);
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets the Lets Encrypt Email.
        /// </summary>
        public void SetScstLetsEncryptEmail(string email)
        {
            // Read-modify-write of the default configuration that changes only LetsEncryptEmail.
            var configuration = GetScstConfiguration(_defaultConfigName);
            if (configuration == null)
                configuration = new ScstConfiguration();
            // The email is stored exactly as given; no format check is made in this method.
            configuration.LetsEncryptEmail = email;
            PutScstConfiguration(configuration);
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets a Supp Remote Configuration object.
        /// </summary>
        public void PutScstConfiguration(ScstConfiguration configuration)
        {
            // The single write path used by every SCST setter above. It sends the full object
            // passed in and stores it under whatever name that object carries.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                cc.m_Client.PutScstConfiguration(configuration);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Removes the Supp Remote Configuration object.
        /// </summary>
        public void RemoveScstConfiguration(string name = _defaultConfigName)
        {
            // Removes the configuration stored under the given name, which defaults to
            // _defaultConfigName.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                cc.m_Client.RemoveScstConfiguration(name);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        #endregion

        #region SCST Certificate

        // -------------------------------------------------------------------------
        /// <summary>
        /// Gets the Scst Certificate info.
        /// </summary>
        public ScstCertificateInfo GetScstCertificateInfo(string name = _defaultConfigName)
        {
            // Reads certificate info by configuration name, which defaults to _defaultConfigName,
            // and returns it unchanged.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetScstCertificateInfo(name);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets the Scst Certificate info.
        /// </summary>
        public void PutScstCertificateInfo(ScstCertificateInfo certificateInfo)
        {
            // Takes no name argument; the name it is stored under comes from the certificateInfo
            // object, as the client receives it unchanged.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                cc.m_Client.PutScstCertificateInfo(certificateInfo);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Removes the Scst Certificate info.
        /// </summary>
        public void RemoveScstCertificateInfo(string name = _defaultConfigName)
        {
            // Removes certificate info by name, which defaults to _defaultConfigName.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                cc.m_Client.RemoveScstCertificateInfo(name);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        #endregion

        #region DNS Registration

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets the DNS registration info.
        /// </summary>
        public DnsRegistration PushDnsRegistration(string ipAddress)
        {
            // Convenience overload that pushes the registration under _defaultConfigName.
            return PushDnsRegistration(_defaultConfigName, ipAddress);
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets the DNS registration info.
        /// </summary>
        public DnsRegistration PushDnsRegistration(string configName, string ipAddress)
        {
            // Returns the DnsRegistration the client produces for the given name and address.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // The address string is forwarded without any parsing or format check here.
                return cc.m_Client.PushDnsRegistration(configName, ipAddress);                
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Gets the Dns Registration info.
        /// </summary>
        public DnsRegistration GetDnsRegistration(string configName = _defaultConfigName)
        {
            // Reads the registration for configName, which defaults to _defaultConfigName; null is
            // passed through unchanged.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetDnsRegistration(configName);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Removes the Dns Registration info.
        /// </summary>
        public void RemoveDnsRegistration(string configName = _defaultConfigName)
        {
            // Removes the registration for configName, which defaults to _defaultConfigName.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                cc.m_Client.RemoveDnsRegistration(configName);                
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets the DNS challenge token.
        /// </summary>
        public DnsRegistration PushDnsChallenge(string token)
        {
            // Convenience overload that pushes the challenge token under _defaultConfigName.
            return PushDnsChallenge(_defaultConfigName, token);
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Sets the DNS challenge token.
        /// </summary>
        public DnsRegistration PushDnsChallenge(string configName, string token)
        {
            // Returns the DnsRegistration the client reports after storing the token for
            // configName.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.PushDnsChallenge(configName, token);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        // -------------------------------------------------------------------------
        /// <summary>
        /// Removes the DNS challenge token.
        /// </summary>
        public void RemoveDnsChallenge(string configName = _defaultConfigName)
        {
            // Removes the challenge token for configName, which defaults to _defaultConfigName.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                cc.m_Client.RemoveDnsChallenge(configName);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        #endregion

        #region SCST S3 Configuration

        /// <summary>
        /// Gets the S3 configuration
        /// </summary>
        public S3ConfigurationInfo GetS3Configuration()
        {
            // Returns the S3 configuration info from the client unchanged.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetS3Configuration();
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// Sets the S3 configuration
        /// </summary>
        public S3ConfigurationInfo PutS3Configuration(IpPbx.Configuration.Model.Parameters.S3Configuration configuration)
        {
            // Takes a Parameters.S3Configuration as input but returns an S3ConfigurationInfo, so
            // the returned object has a different type from the argument.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.PutS3Configuration(configuration);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// Deletes the S3 configuration
        /// </summary>
        public void DeleteS3Configuration()
        {
            // Returns nothing, so a failed delete can reach the caller only as a wrapped
            // exception.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                cc.m_Client.DeleteS3Configuration();
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        #endregion

        #region File System Configuration

        /// <summary>
        /// Returns the file system configuration info from the client unchanged.
        /// </summary>
        public FileSystemConfigurationInfo GetFileSystemConfiguration()
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetFileSystemConfiguration();
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// As with S3, the input type comes from the Parameters namespace while the result is the
        /// client's info object.
        /// </summary>
        public FileSystemConfigurationInfo PutFileSystemConfiguration(IpPbx.Configuration.Model.Parameters.FileSystemConfiguration configuration)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.PutFileSystemConfiguration(configuration);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        #endregion

        #region Ldap Configuration

        /// <summary>
        /// Read-only access to the LDAP configuration info; no setter is shown in this region.
        /// </summary>
        public LdapConfigurationInfo GetLdapConfigurationInfo()
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetLdapConfigurationInfo();
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        #endregion

        #region Trunk Recording

        /// <summary>
        /// Returns the client's bool for deleting a single recording by id.
        /// </summary>
        public bool DeleteTrunkRecording(int trunkRecordingId)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.DeleteTrunkRecording(trunkRecordingId);                
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        /// <summary>
        /// Sends every id in one client call instead of calling DeleteTrunkRecording once per id.
        /// </summary>
        public bool DeleteTrunkRecordings(List<int> trunkRecordingIds)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // ToArray converts the list for the client; an empty list sends an empty array,
                // and a null list throws inside the try, so that failure is wrapped too.
                return cc.m_Client.DeleteTrunkRecordings(trunkRecordingIds.ToArray());                
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }            
        }

        /// <summary>
        /// Returns the client's view entry for the id; a null result is passed through unchanged.
        /// </summary>
        public TrunkRecordingViewEntry GetTrunkRecording(int trunkRecordingId)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetTrunkRecording(trunkRecordingId);
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }            
        }

        /// <summary>
        /// Returns one page of log entries, and totalCount receives the client's total count, which
        /// can be larger than the returned collection.
        /// </summary>
        public ICollection<TrunkRecordingLogEntry> GetTrunkRecordingLog(IpPbx.Configuration.Model.Parameters.TrunkRecordingLogQueryParameters parameters, out int totalCount)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // The client takes the out count before the parameters, the reverse of this
                // method's order.
                return cc.m_Client.GetTrunkRecordingLog(out totalCount, parameters);                
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }                                    
        }

        /// <summary>
        /// Same shape as the log query, but the client's result is copied into a List before it is
        /// returned.
        /// </summary>
        public List<TrunkRecordingViewEntry> GetTrunkRecordingView(IpPbx.Configuration.Model.Parameters.TrunkRecordingQueryParameters parameters, out int totalCount)
        {
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                // ToList makes a new List from the client's result, so callers can change it
                // freely; totalCount comes from the client, not from the list's length.
                return cc.m_Client.GetTrunkRecordingView(out totalCount, parameters).ToList();                
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }                        
        }

        #endregion

        #region Tenant File Quota Services

        /// <summary>
        /// Gets the file quota info.
        /// </summary>
        public TenantFileQuotaInfo GetTenantFileQuotaInfo()
        {
            // Returns the client's file quota info unchanged, using the standard acquire, wrap and
            // release sequence.
            CallContext cc = null;

            try
            {
                cc = GetCallContext(false);
                return cc.m_Client.GetTenantFileQuotaInfo();
            }
            catch (Exception e) { throw SSoapException.getException(e, ClassTrace, m_LibManager); }
            finally { if (cc != null) cc.Release(); }
        }

        #endregion
    }
}
