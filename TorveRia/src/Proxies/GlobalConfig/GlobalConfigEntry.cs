/*
 * Represents the single global configuration record on the client side and sends edits to it back
 * to the server through its owning GlobalConfigEnum. Update and UpdateResellerGlobalConfigEntry
 * follow the same steps. Each takes the entry's monitor lock, requires an owning enum in
 * m_GlobalConfigEnum, and hands the remote call to that enum. In a finally block each then points
 * the enum's cached theEntry back at this instance and releases the lock. ApplyChanges copies
 * property values from server transport objects onto this entry, and the rest of the class is
 * plain settable mail and SMTP properties.
 */
using System;
using System.Linq;

using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorroTia;
using TorroTia.ConfigData;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.GlobalConfig
{
    /// <summary>
    /// The owning enum reference and the transport object are not declared here, so they are
    /// inherited from GlobalConfigEntryBase; the two constructors only forward to the base.
    /// </summary>
    public class GlobalConfigEntry : GlobalConfigEntryBase
    {
        /// <summary>
        /// Creates an empty GlobalConfigEntry.
        /// </summary>
        public GlobalConfigEntry()
            :
            base()
        {
        }

        /// <summary>
        /// Creates a GlobalConfigEntry from a TGlobalConfigEntry.
        /// </summary>
        /// <param name="GloblalConfigEnum"></param>
        /// <param name="TEntry"></param>
        internal GlobalConfigEntry(GlobalConfigEnum GloblalConfigEnum, WSConfigManager.TGlobalConfigEnum.TGlobalConfigEntry TEntry)
            :
            base(GloblalConfigEnum, TEntry)
        {
        }

        /// <summary>
        /// Updates this GlobalConfigEntry in the GlobalConfigEnum in the CDS.
        /// </summary>
        /// <param name="validateAndSave"></param>
        public override void Update(bool validateAndSave)
        {
            // MonitorEnter returns the token that MonitorExit needs. The exit sits in the outer
            // finally, so the lock is released on every path, including the throws below.
            object lockObject = MonitorEnter("Update");
            try
            {
                if (validateAndSave) // validate y guardar
                {
                    // Only a saving update checks that required members are filled. The non-saving
                    // call used for the local rollback below skips this check.
                    ValidateNotNullMembers();
                }
                // is a detail ?
                if (m_GlobalConfigEnum == null)
                {
                    // An entry built with the parameterless constructor has no owning enum, so
                    // there is no proxy to send the update through.
                    throw new SBaseException("EntryObject is not part of an EnumObject.");
                }
                try
                {
                    // The enum sends this entry's transport object to the server. It then stores
                    // the server's returned version and refreshes the key dictionaries.
                    m_GlobalConfigEnum.Update(this, validateAndSave);
                }
                catch (Exception)
                {
                    // After a failed saving call, the entry is pushed once more with
                    // validateAndSave false. The original exception is rethrown in every case, so
                    // the caller still sees the failure.
                    if (validateAndSave) // souldn't have been saved, maybe validate lava ok pero fallo el update en servidor
                    {
                        // rollback locally
                        m_GlobalConfigEnum.Update(this, false);
                    }
                    throw;
                }
            }
            finally
            {
                if (m_GlobalConfigEnum != null)
                {//maybe inner procedures changed the correct entry in the enum, so we must to repair this
                    // Because this runs after a throw as well, GetCurrentObject, which returns
                    // theEntry once it is set, keeps handing out this instance.
                    m_GlobalConfigEnum.theEntry = this;
                }
                MonitorExit(lockObject);
            }
        }

        public void UpdateResellerGlobalConfigEntry()
        {
            object lockObject = MonitorEnter("UpdateResellerGlobalConfigEntry");
            // Only this subset of fields goes to the reseller-level update. LoginDeviceType is
            // narrowed to a byte for the transport type.
            WSConfigManager.ResellerGlobalConfigEntry entry = new WSConfigManager.ResellerGlobalConfigEntry()
            {
                EntryID = this.EntryID,
                DefaultSkinFileName = this.DefaultSkinFileName,
                HoldMusicFile = this.HoldMusicFile,
                HoldmusicVolume = this.HoldmusicVolume,
                LoginDeviceType = (byte)(this.LoginDeviceType),
                VoicemailRetrievalDefaultSSL = this.VoicemailRetrievalDefaultSSL
            };
            try
            {
                // is a detail ?
                if (m_GlobalConfigEnum == null)
                {
                    throw new SBaseException("EntryObject is not part of an EnumObject.");
                }
                try
                {
                    // Only the DTO is sent. Unlike Update, the local transport object and the key
                    // dictionaries are not refreshed from a server reply.
                    m_GlobalConfigEnum.UpdateResellerGlobalConfigEntry(entry);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            finally
            {
                if (m_GlobalConfigEnum != null)
                {//maybe inner procedures changed the correct entry in the enum, so we must to repair this
                    m_GlobalConfigEnum.theEntry = this;
                }
                MonitorExit(lockObject);
            }
        }


        /// <summary>
        /// Apply changes to this object.
        /// </summary>
        /// <param name="globalConfig"></param>
        public void ApplyChanges(WSCDS.TGlobalConfig globalConfig)
        {
            // CallbackEventArgs.ApplyPropertyValues copies the values of the given server record
            // onto this entry's properties.
            CallbackEventArgs.ApplyPropertyValues(this, globalConfig);
        }

        /// <summary>
        /// Same copy, taken from a recording configuration record. The parameter name matches the
        /// other overload.
        /// </summary>
        public void ApplyChanges(WSCDS.TRecordingConfig globalConfig)
        {
            CallbackEventArgs.ApplyPropertyValues(this, globalConfig);
        }


        #region IpPbxMenuClient accesors

        public virtual string MailServer { get; set; }

        public virtual bool IsMailServerNull
        {
            get
            {
                return true;
            }
        }

        public virtual string SMTPUser { get; set; }

        public virtual bool IsSMTPUserNull
        {
            get
            {
                return true;
            }
        }

        public virtual string SMTPPasswordDecrypted { get; set; }

        public virtual bool IsSMTPPasswordNull
        {
            get
            {
                return true;
            }
        }

        public virtual bool UseSMTPAuthentication { get; set; }

        public virtual bool IsUseSMTPAuthenticationNull
        {
            get
            {
                return true;
            }
        }

        public virtual string VoiceMailSenderAddress { get; set; }

        public virtual bool IsVoiceMailSenderAddressNull
        {
            get
            {
                return true;
            }
        }

        public virtual void SetMailServerNull() { MailServer = null; }

        public virtual void SetSMTPUserNull() { SMTPUser = null; }

        public virtual void SetVoiceMailSenderAddressNull() { VoiceMailSenderAddress = null; }


        public virtual bool SmtpWithTls { get; set; }

        public virtual bool IsSmtpWithTlsNull
        {
            get
            {
                return true;
            }
        }

        public virtual int SmtpPort { get; set; }

        public virtual bool IsSmtpPortNull
        {
            get
            {
                return true;
            }
        }

        #endregion

    }
}
