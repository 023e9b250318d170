/*
 * Forwards trunk group requests to the generated PortBundleEnumClient: provider profiles, trunk
 * and bot link infos, routed number deletion, live platform configuration and the static
 * pre-shared key. Every call passes through CallPortBundle, which borrows a call context, runs
 * exactly one client call, rethrows any failure as the exception built by
 * SSoapException.getException, and always releases the context afterwards. Null list answers
 * become empty collections, and the static key crosses the wire as UTF-8 bytes.
 */
using System;
using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using TorroTia.Exceptions;
using TorveRia.WSPortBundle;

namespace TorveRia.Proxies.PortBundle
{
    // The provider profile, trunk, bot link, live platform and pre-shared key calls of the trunk
    // group service that the REST domain reaches.
    public partial class PortBundleEnum
    {
        /// <summary>
        /// Runs one service call inside a borrowed call context. Any exception is wrapped by
        /// SSoapException.getException with this class's trace and library manager. The finally
        /// block releases the context whether the call succeeded or failed. If GetCallContext
        /// itself throws, ccontext is still null, so nothing is released.
        /// </summary>
        private T CallPortBundle<T>(Func<PortBundleEnumClient, T> call)
        {
            CallContext ccontext = null;
            try
            {
                ccontext = GetCallContext(false);
                return call(ccontext.m_Client);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ccontext != null) ccontext.Release();
            }
        }

        /// <summary>
        /// A null response and a null entry array both give an empty collection, so callers never
        /// need a null check.
        /// </summary>
        private static ProviderProfilePrimaryCollection ToCollection(TProviderProfileEnum profiles)
        {
            return new ProviderProfilePrimaryCollection(profiles?.ProviderProfilesEntries ?? new TProviderProfileEnum.TProviderProfileEntry[0]);
        }

        /// <summary>The provider profile with this provider id (an empty collection when none).</summary>
        public ProviderProfilePrimaryCollection GetProviderProfileByProviderID(string providerId)
        {
            return ToCollection(CallPortBundle(client => client.GetProviderProfileByID(providerId)));
        }

        /// <summary>The provider profiles for trunk groups of this type.</summary>
        public ProviderProfilePrimaryCollection GetProviderProfileByPortBundleType(PortBundleType portBundleType)
        {
            return ToCollection(CallPortBundle(client => client.GetProviderProfileByPortBundleType((int)portBundleType)));
        }

        public ICollection<ProviderProfileInfo> GetProviderProfileInfos(IpPbx.Configuration.Model.Info.PortBundleType? portBundleType)
        {
            // The info lists below follow the same rule: a null answer becomes an empty array.
            return CallPortBundle(client => client.GetProviderProfileInfos(portBundleType)) ?? new ProviderProfileInfo[0];
        }

        public ICollection<TrunkInfo> GetAllTrunkInfos()
        {
            return CallPortBundle(client => client.GetAllTrunkInfos()) ?? new TrunkInfo[0];
        }

        public BotLinkInfoList GetBotLinkInfos()
        {
            return new BotLinkInfoList(CallPortBundle(client => client.GetBotLinkInfos()) ?? new BotLinkInfo[0]);
        }

        public BotLinkInfo GetBotLinkInfoById(int routingEntryId)
        {
            return CallPortBundle(client => client.GetBotLinkInfoById(routingEntryId));
        }

        public void DeleteRoutedNumbers(int[] routedNumberIds)
        {
            // Void service calls return true from the lambda only to fit the Func signature, and
            // the value is discarded.
            CallPortBundle(client => { client.DeleteRoutedNumbers(routedNumberIds); return true; });
        }

        public AudioCodesLivePlatformConfiguration GetAudioCodesLivePlatformConfiguration()
        {
            return CallPortBundle(client => client.GetAudioCodesLivePlatformConfiguration());
        }

        public bool PutAudioCodesLivePlatformConfiguration(AudioCodesLivePlatformConfiguration config)
        {
            return CallPortBundle(client => client.PutAudioCodesLivePlatformConfiguration(config));
        }

        public bool DeleteAudioCodesLivePlatformConfiguration()
        {
            return CallPortBundle(client => client.DeleteAudioCodesLivePlatformConfiguration());
        }

        /// <summary>The trunk's static pre-shared key as text, or null when none is set.</summary>
        public string GetStaticPresharedKey(int portId)
        {
            byte[] key = CallPortBundle(client => client.GetStaticPSK(portId));
            // A missing key and a zero-length key both map to null. Otherwise the bytes are read
            // as UTF-8, so bytes 0x61 0x62 0x63 give "abc".
            return key == null || key.Length == 0 ? null : System.Text.Encoding.UTF8.GetString(key);
        }

        public void SetStaticPresharedKey(int portId, string key)
        {
            // This is the reverse of the getter: the text goes out as UTF-8 bytes, and a null key
            // is sent as a null array.
            CallPortBundle(client => { client.SetStaticPSK(portId, key == null ? null : System.Text.Encoding.UTF8.GetBytes(key)); return true; });
        }

        public bool DeleteStaticPresharedKey(int portId)
        {
            return CallPortBundle(client => client.DeleteStaticPSK(portId));
        }
    }
}
