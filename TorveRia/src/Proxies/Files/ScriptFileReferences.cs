/*
 * Caches script file list results per user, group and script name in one process-wide instance,
 * created by Init on the first AddList or GetList call. The instance subscribes to script file
 * change notifications through the LibManager passed to Init, and any notification empties the
 * whole cache. All reads and writes of the cache run under one static lock, which also guards the
 * creation of the instance.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Files
{
    internal class ScriptFileReferences
    {
        /// <summary>
        /// Trace the script file manager
        /// </summary>
        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.ScriptFile, typeof(ScriptFileReferences.GetScriptFileListResult));

        /// <summary>
        /// Make it as Singleton: Implements the singleton pattern
        /// </summary>
        private static ScriptFileReferences ms_Singleton = null;

        /// <summary>
        /// Indicates a synctonisation object for singleton storage
        /// </summary>
        private static Object ms_Lock = new Object();

        /// <summary>
        /// Indicates whether the singleton has been created
        /// </summary>
        internal static bool ms_Initiated = false;

        /// <summary>
        /// Registered with the LibManager in the constructor; its Changed event triggers the full
        /// cache clear in onScriptFileChanged.
        /// </summary>
        private GenericSubscription m_ScriptChangeSubscription;

        /// <summary>
        /// Store the script file list results in a dictionary with user, group and script name as Key
        /// </summary>
        private Dictionary<string, GetScriptFileListResult> m_CacheList;

        /// <summary>
        /// One cached entry: the file list and the accompanying string list, stored and returned
        /// together under a single key.
        /// </summary>
        internal class GetScriptFileListResult
        {
            internal FileListPrimaryCollection m_ResultList;
            internal SStringList m_MissingIncludes;

            internal GetScriptFileListResult(FileListPrimaryCollection ResultList, SStringList MissingIncludes)
            {
                this.m_MissingIncludes = MissingIncludes;
                this.m_ResultList = ResultList;
            }
        }

#region Static Members for singleton usage


        /// <summary>
        /// Init the singleton.
        /// </summary>
        public static void Init(LibManager libManager)
        {
            // The check and the creation run under the lock, so concurrent first calls create only
            // one instance; later calls, even with a different LibManager, change nothing.
            lock (ms_Lock)
            {
                if (!ms_Initiated)
                {
                    ClassTrace.TraceInfo("Init", "()");
                    ms_Singleton = new ScriptFileReferences(libManager);
                    ms_Initiated = true;
                }
            }
        }

        internal static void AddList(LibManager LibManager, int UserID, int GroupID, String Name, FileListPrimaryCollection List, SStringList MissingResults)
        {
            GetScriptFileListResult result = new GetScriptFileListResult(List, MissingResults);
            // For user 5, group 2 and name "main" the key is "5_2_main". GetList builds its key
            // with the same format, so the two must stay in step.
            String key = String.Format("{0}_{1}_{2}", UserID, GroupID, Name);
            // Called before the instance is used, so the first AddList can create the cache
            // itself.
            Init(LibManager);
            ms_Singleton._AddList(key, result);
        }

        internal static GetScriptFileListResult GetList(LibManager LibManager, int UserID, int GroupID, String Name)
        {
            Init(LibManager);
            String key = String.Format("{0}_{1}_{2}", UserID, GroupID, Name);
            // Returns null when nothing is cached under the key, so callers must handle a miss.
            return ms_Singleton._GetList(key);
        }

        internal static void Clear()
        {
            // Unlike AddList and GetList, this does not call Init, so before initialisation it
            // does nothing.
            if (ms_Singleton != null)
            {
                ms_Singleton._Clear();
            }
        }

        #endregion


        internal ScriptFileReferences(LibManager libManager)
        {
            // The capacity of 100 only presizes the dictionary; it still grows beyond that as
            // needed.
            this.m_CacheList = new Dictionary<String, GetScriptFileListResult>(100);

            m_ScriptChangeSubscription = new GenericSubscription(SubscriptionType.ScriptFiles);

            m_ScriptChangeSubscription.Changed += new OnCallback(onScriptFileChanged);

            // From here on, any change reported for script files clears the cache.
            libManager.Subscribe(m_ScriptChangeSubscription);
        }

        private void onScriptFileChanged(CallbackSubscription sender, CallbackEventArgs args)
        {
            // Takes the same static lock as the accessors, so a clear cannot interleave with an
            // add or a lookup.
            lock (ms_Lock)
            {
                ClassTrace.TraceInfo("onScriptFileChanged", "Clear on ChangeNotification");
                m_CacheList.Clear();
            }
        }
        
        private void _Clear()
        {
            lock (ms_Lock)
            {
                ClassTrace.TraceInfo("Clear", "()");
                m_CacheList.Clear();
            }
        }

        private void _AddList(String Key, GetScriptFileListResult result)
        {
            lock (ms_Lock)
            {
                ClassTrace.TraceInfo("_AddList", "(Key={0})", Key);
                // An existing key keeps its first result; a second AddList for the same user,
                // group and name is ignored until the cache is cleared.
                if (!m_CacheList.ContainsKey(Key))
                {
                    m_CacheList.Add(Key, result);
                }
            }
        }

        private GetScriptFileListResult _GetList(String Key)
        {
            lock (ms_Lock)
            {
                ClassTrace.TraceInfo("_GetList", "(Key={0})", Key);
                // ContainsKey and the indexer both run inside the lock, so the entry cannot be
                // removed between the check and the read.
                if (!m_CacheList.ContainsKey(Key))
                {
                    return null;
                }
                return m_CacheList[Key];
            }
        }

    }
}
