/*
 * Keeps an in-process cache that maps each access token to TokenMetadata, holding the user data
 * parsed from the token and an open LibManager connection for it. Add parses the token and builds
 * a connector, and caches the entry only after the CDS validates the token. GetMetadata and
 * HasMetadata read under a shared lock, while Add, Delete and Cleanup take the write lock. A timer
 * runs Cleanup every five minutes to drop tokens past their JWT expiry and free their connectors,
 * and Dispose stops the timer and force-clears every entry. A token leaves the cache only through
 * Delete, expiry or disposal.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.CommonServices;
using JetBrains.Annotations;
using TorveRia;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Security;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
    [UsedImplicitly]
    public sealed class InMemoryTokenStorage : ITokenStorage, IDisposable
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
                typeof(InMemoryTokenStorage), true);
        private readonly Timer _timer;
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Keyed by the raw token string. Each value owns the LibManager created for that token,
        /// which is released (disposed or freed) when the entry leaves.
        /// </summary>
        private readonly Dictionary<string, TokenMetadata> _tokenMetadataDictionary =
            new Dictionary<string, TokenMetadata>();
        private readonly ReaderWriterLockSlim _lockSlim = new ReaderWriterLockSlim();

        public InMemoryTokenStorage(IConfiguration configuration)
        {
            try
            {
                _configuration = configuration;
                // initialize cleanup timer
                _lockSlim.EnterWriteLock();
                // The first run is five minutes after construction, then every five minutes. State
                // false means only expired tokens are removed.
                _timer = new Timer(Cleanup, false, TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(5));
            }
            finally
            {
                _lockSlim.ExitWriteLock();
            }
        }

        public TokenMetadata GetMetadata(string token)
        {
            try
            {
                _lockSlim.EnterReadLock();
                TokenMetadata value;
                bool found = _tokenMetadataDictionary.TryGetValue(token, out value);
                logger.TraceVerbose(nameof(GetMetadata), $"fetched successfully metadata for token: {found}");
                // An unknown token yields null rather than an exception.
                return found ? value : null;
            }
            finally
            {
                _lockSlim.ExitReadLock();
            }
        }

        public bool HasMetadata(string token)
        {
            try
            {
                _lockSlim.EnterReadLock();
                bool metadataExists = _tokenMetadataDictionary.ContainsKey(token);
                logger.TraceVerbose(nameof(HasMetadata), $"store has metadata for token: {metadataExists}");
                return metadataExists;
            }
            finally
            {
                _lockSlim.ExitReadLock();
            }
        }

        public bool Add(string token)
        {
            try
            {
                _lockSlim.EnterWriteLock();
                // Parsing and CDS validation run while the write lock is held, so readers wait for
                // this network round trip. Exceptions from parsing, including the
                // AggregateException for missing tenant data, propagate to the caller after the
                // lock is released.
                var metadata = FetchMetadataFromSecurityToken(token);
                // Only a token the CDS accepts is cached. Otherwise the connector just created is
                // disposed and false is returned.
                if (TryConnect(metadata.ServicesConfig.CdsAddres, token))
                {
                    _tokenMetadataDictionary[token] = metadata;
                    return true;
                }

                metadata.ServicesConfig.LibManager.Dispose();
                return false;
            }
            finally
            {
                _lockSlim.ExitWriteLock();
            }
        }

        public bool Delete(string token)
        {
            try
            {
                _lockSlim.EnterWriteLock();

                if (!_tokenMetadataDictionary.ContainsKey(token))
                {
                    return false;
                }

                // The connector is disposed before the entry is removed, so a later GetMetadata
                // for this token returns null.
                _tokenMetadataDictionary[token].ServicesConfig.LibManager?.Dispose();
                return _tokenMetadataDictionary.Remove(token);
            }
            finally
            {
                _lockSlim.ExitWriteLock();
            }
        }

        private TokenMetadata FetchMetadataFromSecurityToken(string token)
        {
            var parsedToken = new ParsedToken(token);

            IPAddress cdsAddress;
            string domain;
            LibManager libManager;

            // When GetPowerCloudApiEnabled is true, the CDS address and tenant domain come from
            // the token and both must be present. Otherwise the configured address is used and the
            // domain stays empty.
            if (_configuration.GetPowerCloudApiEnabled())
            {
                if (string.IsNullOrEmpty(parsedToken.InstanceIpAddress))
                {
                    throw new AggregateException("Token does not address tenant.");
                }

                cdsAddress = IPAddress.Parse(parsedToken.InstanceIpAddress);
                libManager = new LibManagerFactory(cdsAddress).GetConnectorTokenAuthTcp(token);

                domain = parsedToken.TenantDomain;
                if (domain == string.Empty)
                {
                    throw new AggregateException("No tenant domain in token.");
                }
            }
            else
            {
                cdsAddress = _configuration.GetIpPbxAddress();
                libManager = new LibManagerFactory(cdsAddress).GetConnectorTokenAuthTcp(token);
                domain = string.Empty;
            }
            
            var config = _configuration.GetPowerCloudApiConfig();
            // The API config is given this token as its AccessToken before it is stored in the
            // entry's ServicesConfig.
            config.AccessToken = token;

            return new TokenMetadata
            {
                LastAccess = DateTime.Now,
                Username = parsedToken.Username,
                Role = parsedToken.Role,
                UserId = parsedToken.UserId,
                ServicesConfig = new ServicesConfig(domain, token, cdsAddress, config, libManager)
            };
        }

        /// <summary>
        ///     check if a connection to the CDS can be established with the token from the authorization token
        /// </summary>
        /// <returns>true if everything worked, false otherwise</returns>
        private bool TryConnect(IPAddress cdsAddress, string token)
        {
            try
            {
                var cdsAddressString = cdsAddress.ToString();
                // IPv6 addresses are bracketed for the CDS call, e.g. ::1 becomes [::1].
                if (cdsAddress.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    cdsAddressString = $"[{cdsAddress}]";
                }
                string err;
                if (LibManager.ValidateAccessTokenAtCds(cdsAddressString, token, out err))
                    return true;
                logger.TraceError(nameof(TryConnect), "cannot connect to a CDS " + cdsAddressString
                                                      + " instance with token, details: " + err);
                return false;
            }
            catch (Exception e)
            {
                // Any exception counts as failed validation, so Add returns false instead of
                // throwing.
                logger.Error($"cannot connect to a CDS {cdsAddress} instance with token", e);
                return false;
            }
        }

        private void Cleanup(object state)
        {
            try
            {
                _lockSlim.EnterWriteLock();
                // The timer passes false and Dispose passes true; true removes every entry
                // regardless of expiry.
                var forceCleaning = ((bool?)state).GetValueOrDefault();
                var now = DateTime.UtcNow;
                var cleaned = 0;
                logger.Trace(nameof(Cleanup), $"Cleaning up expired tokens {now}");

                // Keys are copied to a list first because entries are removed from the dictionary
                // inside the loop.
                foreach (var key in _tokenMetadataDictionary.Keys.ToList())
                {
                    var jwtSecurityToken = new JwtSecurityToken(key);

                    logger.TraceInfo(nameof(Cleanup),
                        $"check: {jwtSecurityToken.Actor} {jwtSecurityToken.ValidTo} ");
                    // check if token is expired
                    bool shouldClean = jwtSecurityToken.ValidTo < now;

                    if (!shouldClean && !forceCleaning)
                        continue;
                    TokenMetadata token;
                    bool found = _tokenMetadataDictionary.TryGetValue(key, out token);
                    if (!found)
                        continue;
                    token?.ServicesConfig?.LibManager?.Free();
                    _tokenMetadataDictionary.Remove(key);
                    cleaned++;
                }

                logger.Trace(nameof(Cleanup),
                    $"tokens cleaned: {cleaned} / tokens in memory: {_tokenMetadataDictionary.Count}");
            }
            catch (Exception e)
            {
                // Errors are only traced, so a failing run does not crash the timer thread.
                // Entries not yet reached stay until the next run.
                logger.TraceError(nameof(Cleanup), e.Message);
            }
            finally
            {
                _lockSlim.ExitWriteLock();
            }
        }

        public void Dispose()
        {
            // The timer is stopped first so that no further scheduled runs start. The forced
            // Cleanup then frees every remaining connector before the lock is disposed.
            _timer?.Dispose();
            Cleanup(true);
            _lockSlim?.Dispose();
        }
    }
}
