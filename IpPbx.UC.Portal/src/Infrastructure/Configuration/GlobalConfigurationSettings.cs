/*
 * Loads the GlobalConfiguration section of appsettings.json from the application folder, caches
 * it, and reloads it whenever a FileSystemWatcher reports that the file changed. The static
 * constructor runs once, on first use of the class, and starts the watcher. Readers go through
 * Current under a read lock, and the change handler replaces the cached object under a write lock.
 * If a reload throws, the previous object stays cached. If the file is missing at start, no
 * watcher is created, so later edits are never picked up, though Current still tries to load the
 * file.
 */
using NLog;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Extensions.Configuration;

namespace IpPbx.UC.Portal.Infrastructure.Configuration
{
    public static class GlobalConfigurationSettings
    {
        static GlobalConfigurationSettings()
        {
            // Built from the same folder that GetConfiguration reads, so the watched file and the
            // loaded file are the same one.
            var configFilePath = Path.Combine(GetConfigFilePath(), "appsettings.json");
            WatchFile(configFilePath);
        }

        private static void WatchFile(string configFilePath)
        {
            if (File.Exists(configFilePath))
            {
                var path = Path.GetDirectoryName(configFilePath);
                var file = Path.GetFileName(configFilePath);

                // The watcher is kept in a static field so it stays alive for the process lifetime.
                var watcher = new FileSystemWatcher(path, file);
                _watcher = watcher;
                // Each Changed event triggers a full reload, so several events for one save cause
                // several reloads.
                watcher.Changed += OnChanged;
                watcher.EnableRaisingEvents = true;

                _logger.Info("Watching for changes in config file '{0}'", configFilePath);
            }
            else
            {
                _logger.Error("{0} does not exist, cannot watch for changes", configFilePath);
            }
        }

        private static void OnChanged(object source, FileSystemEventArgs e)
        {
            try
            {
                Lock.EnterWriteLock();

                _logger.Info("Config file '{0}' has changed, reloading configuration", e.FullPath);
                // A brand-new builder reads the file each time. If the section is absent, the
                // result is null, and the next read of Current loads the file again.
                _configuration = GetConfiguration();
            }
            catch (System.Exception ex)
            {
                _logger.Error(ex, "Failed to reload config file '{0}', keeping previous configuration", e.FullPath);
            }
            finally
            {
                Lock.ExitWriteLock();
            }
        }

        private static GlobalConfiguration _configuration = null;

        private static FileSystemWatcher _watcher;

        private static readonly ReaderWriterLockSlim Lock = new ReaderWriterLockSlim();
        private static Logger _logger = LogManager.GetCurrentClassLogger();

        public static GlobalConfiguration Current
        {
            get
            {
                try
                {
                    Lock.EnterReadLock();
                    // Loads on first access, or again whenever the cached value is still null.
                    return _configuration ?? (_configuration = GetConfiguration());
                }
                finally
                {
                    Lock.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// The largest upload the portal takes (the MaxRequestLength setting); 0 when it is not set.
        /// </summary>
        public static int GetMaxRequestLength()
        {
            // Yields 0 both when no configuration could be bound and when the setting itself has
            // no value.
            return Current?.MaxRequestLength ?? 0;
        }

        /// <summary>
        /// Uses the entry assembly's folder, or the application's folder when there is no entry
        /// assembly (as under ASP.NET).
        /// </summary>
        private static string GetConfigFilePath()
        {
            var assembly = Assembly.GetEntryAssembly();
            var directory = assembly?.Location;

            if (!string.IsNullOrEmpty(directory))
            {
                // Location is the assembly file's full path, so only its directory is kept.
                directory = Path.GetDirectoryName(directory);
            }
            else
            {
                directory = System.AppDomain.CurrentDomain.BaseDirectory;
            }

            return directory;
        }

        private static GlobalConfiguration GetConfiguration()
        {
            var path = GetConfigFilePath();

            var builder = new ConfigurationBuilder()
                .SetBasePath(path)
                .AddJsonFile("appsettings.json", optional: false, reloadOnChange: true);

            var configuration = builder.Build();
            return configuration.GetSection(GlobalConfiguration.GlobalConfigurationSection).Get<GlobalConfiguration>();
        }
    }
}
