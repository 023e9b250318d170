/*
 * Discovers contact store plugins listed under a registry key in HKEY_LOCAL_MACHINE, loads their
 * assemblies by reflection and keeps the initialized instances. LoadPlugins first disposes any
 * earlier set, then calls CreatePluginInstance for each subkey. That method checks licensing
 * through the ClientLineManagerWrapper and then the Enabled value before loading the Assembly and
 * creating the named Type. Each plugin is initialized with the repository, its own subkey path,
 * the line manager and the base URL, and a plugin that fails is traced and skipped. Dispose and
 * every reload go through UnloadPlugins, which disposes the instances and empties the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Collections.ObjectModel;
using System.IO;
using IpPbx.Client.PlugIns.ContactStore.Common.Clmgr;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using Microsoft.Win32;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Plugin
{
    public class ContactStoreServerPluginLoader: IDisposable
    {
        private string baseUrl = string.Empty;
        private ClientLineManagerWrapper clientLineManager;
        private IContactDataRepository contactDataStore;
        private string keyName = string.Empty;

        /// <summary>
        /// Owns the plugins: each one here was initialized successfully and is disposed by
        /// UnloadPlugins.
        /// </summary>
        private List<IContactStoreServerPlugin> loadedPlugins = new List<IContactStoreServerPlugin>();

        /// <summary>
        /// Constructor to initialize the plugin loader
        /// </summary>
        /// <param name="contactDataStore">Reference to the ContactStore</param>
        /// <param name="key">Plugin-specific registry key under which plugin definitions are stored</param>
        /// <param name="clientLineManager">Reference to the ClientLineManagerWrapper</param>
        /// <param name="baseUrl">Base Url of the client application (for web clients)</param>
        public ContactStoreServerPluginLoader(IContactDataRepository contactDataStore, string key, ClientLineManagerWrapper clientLineManager, string baseUrl)
        {
            this.contactDataStore = contactDataStore;
            this.baseUrl = baseUrl;
            keyName = key;
            this.clientLineManager = clientLineManager;
        }

        #region IDisposable Members

        public void Dispose()
        {
            UnloadPlugins();
        }

        #endregion

        /// <summary>
        /// Returns collection with loaded plugins
        /// </summary>
        public ReadOnlyCollection<IContactStoreServerPlugin> Plugins
        {
            // A read-only wrapper over the live list, so it reflects later loads and unloads
            // instead of being a snapshot.
            get { return new ReadOnlyCollection<IContactStoreServerPlugin>(loadedPlugins); }
        }


        /// <summary>
        /// Loads all contact store plugins which are available in the registry
        /// and which are enabled.
        /// </summary>
        public void LoadPlugins()
        {
            // Reloading replaces the old set, so plugins loaded earlier are disposed before the
            // registry is read again.
            UnloadPlugins();

            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName))
            {
                if (key != null)
                {
                    string[] subkeys = key.GetSubKeyNames();
                    if (subkeys != null)
                    {
                        Tracer.TraceInformation("VC > ContactStoreServerPluginLoader > Found {0} plugin entries.", subkeys.Length);
                        foreach (string subKey in subkeys)
                        {
                            try
                            {
                                // Path relative to HKLM; for example, key "X\Plugins" and subkey
                                // "P1" give "X\Plugins\P1", and the same path is passed to
                                // Initialize.
                                string subKeyName = string.Format(@"{0}\{1}", keyName, subKey);
                                IContactStoreServerPlugin plugin = CreatePluginInstance(subKeyName);
                                if (plugin != null)
                                {
                                    try
                                    {
                                        // A plugin whose Initialize throws is disposed here and
                                        // not kept, and the rethrow lands in the catch below.
                                        plugin.Initialize(contactDataStore, subKeyName, clientLineManager, baseUrl);
                                    }
                                    catch
                                    {
                                        plugin.Dispose();
                                        throw;
                                    }
                                    loadedPlugins.Add(plugin);
                                }
                            }
                            catch (Exception ex)
                            {
                                // One broken entry is traced and does not stop the remaining
                                // subkeys from loading.
                                Tracer.TraceWarning("VC > ContactStoreServerPluginLoader > Warning: Exception of type \"{0}\" occurred while loading plugin \"{1}\": {2}", ex.GetType(), subKey, ex.Message);
                            }
                        }
                    }
                }
                else
                {
                    Tracer.TraceWarning("VC > ContactStoreServerPluginLoader > Unable to read plugin key from registry.");
                }
            } // using
        }


        /// <summary>
        /// Creates and returns an instance of the plugin specified by the subKey
        /// </summary>
        /// <param name="sk"></param>
        private IContactStoreServerPlugin CreatePluginInstance(string sk)
        {
            // Returns null instead of throwing for a missing key or Type value, an unlicensed or
            // disabled plugin, a type that is unmatched or unsuitable, or any load error; several
            // of these cases are traced.
            IContactStoreServerPlugin plugin = null;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(sk))
            {
                if (key != null)
                {
                    object assemblyVal = key.GetValue("Assembly");
                    object typeVal = key.GetValue("Type");
                    object enabledVal = key.GetValue("Enabled");

                    if (typeVal != null)
                    {
                        // Licensing is checked against the Type name before Enabled or the
                        // assembly is looked at.
                        if (clientLineManager.IsPluginLicensed(typeVal.ToString()))
                        {
                            // A missing Enabled value counts as enabled.
                            if (enabledVal != null)
                            {
                                bool enabled = true;
                                int intVal;
                                // bool.TryParse sets enabled to false when it fails, so the value
                                // must parse as a boolean or an integer to count as enabled:
                                // "True" or "1" enable the plugin, while "0" or "yes" disable it.
                                if (!(bool.TryParse(enabledVal.ToString(), out enabled)) && int.TryParse(enabledVal.ToString(), out intVal))
                                {
                                    enabled = (intVal != 0);
                                }
                                if (!enabled)
                                {
                                    Tracer.TraceInformation("VC > ContactStoreServerPluginLoader > Ignoring Plugin key \"{0}\" (disabled)", sk);
                                    return null; // not enabled
                                }
                            }
                            if (assemblyVal != null && typeVal != null)
                            {
                                Tracer.TraceInformation("VC > ContactStoreServerPluginLoader > Trying to load plugin {0} (Assembly: {1}).", typeVal, assemblyVal);
                                try
                                {
                                    // Create an instance of the plugin
                                    string fileName = assemblyVal.ToString();
                                    // Relative paths are resolved against the folder of the
                                    // executing assembly's CodeBase, so "p.dll" is looked for next
                                    // to the assembly that contains this loader.
                                    if (!Path.IsPathRooted(fileName))
                                    {
                                        // only combine it when it is a relative path, not a full path
                                        Uri u = new Uri(Assembly.GetExecutingAssembly().CodeBase);
                                        fileName = Path.Combine(Path.GetDirectoryName(u.LocalPath), fileName);
                                    }

                                    Tracer.TraceInformation("VC > ContactStoreServerPluginLoader > Loading plugin from \"{0}\"", fileName);
                                    Assembly asm = Assembly.LoadFrom(fileName);
                                    if (asm != null)
                                    {
                                        // GetTypes can throw when some types fail to load, and the
                                        // catch below then turns that into a null result.
                                        Type[] types = asm.GetTypes();
                                        if (types != null)
                                        {
                                            // Matches by exact, case-sensitive full type name such
                                            // as "Ns.MyPlugin"; full names are unique within one
                                            // assembly, so Single cannot meet two matches.
                                            IEnumerable<Type> foundTypes = types.Where(t => t.FullName.Equals(typeVal.ToString()));
                                            if (foundTypes.Any())
                                            {
                                                Type t = foundTypes.Single();
                                                if (!t.IsInterface && !t.IsAbstract)
                                                {
                                                    if (typeof(IContactStoreServerPlugin).IsAssignableFrom(t))
                                                    {
                                                        // Activator.CreateInstance needs a public
                                                        // parameterless constructor; if it throws, the catch
                                                        // below traces the error and null is returned.
                                                        plugin = (IContactStoreServerPlugin)Activator.CreateInstance(t);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Tracer.TraceWarning("VC > ContactStoreServerPluginLoader > Unable to load assembly \"{0}\" (null).", fileName);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Tracer.TraceWarning("VC > ContactStoreServerPluginLoader > Warning: Exception of type \"{0}\" during plugin load (Assembly: {1}, Type: {2}), Message: {3}", ex.GetType(), assemblyVal, typeVal, ex.Message);
                                }
                            }
                        }
                        else
                        {
                            Tracer.TraceWarning("VC > ContactStoreServerPluginLoader > Warning: Plugin \"{0}\" not licensed!", typeVal.ToString());
                        }
                    }
                }
            }//using
            return plugin;
        }


        /// <summary>
        /// Unloads all currently loaded plugins
        /// </summary>
        private void UnloadPlugins()
        {
            foreach (IContactStoreServerPlugin p in loadedPlugins)
            {
                // Each plugin is disposed inside its own try, so one failing Dispose does not keep
                // the rest undisposed.
                try
                {
                    if (p != null)
                    {
                        p.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    Tracer.TraceWarning("VC > ContactStoreServerPluginLoader > Warning: Exception of type \"{0}\" during plugin unload, Message: {1}", ex.GetType(), ex.Message);
                }
            }
            // The list is emptied even when some Dispose calls failed.
            loadedPlugins.Clear();
        }
    }
}
