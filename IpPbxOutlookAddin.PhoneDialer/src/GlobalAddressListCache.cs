/*
 * Keeps one shared in-memory list of global address list entries and persists it as an XML file in
 * a folder under the user's temp path. Load replaces the list with the file's contents when the
 * file exists. Save writes the current list back, creating the folder first. ReplaceEntries swaps
 * in a new list. GetUpdatedEntries compares incoming entries with whatever list is held at that
 * moment, matched by EntryId, so its result depends on whether Load or ReplaceEntries ran before
 * it. Load and Save trace any exception and swallow it instead of passing it to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using IpPbxOutlookAccess;
using OutlookAccessLib;

namespace IpPbxOutlookAddin.PhoneDialer
{
    public class GlobalAddressListCache
    {
        /// <summary>
        /// One trace source is shared by every instance and static member of the class; the Trace
        /// property wraps it.
        /// </summary>
        private static TorroTia.Tracing.STraceInfo trace = new TorroTia.Tracing.STraceInfo(AddinModule.TraceSwitch, typeof(GlobalAddressListCache));


        /// <summary>
        /// Backing field for Instance; it stays null until the first read of Instance.
        /// </summary>
        private static GlobalAddressListCache instance;
        /// <summary>
        /// Creates the cache on first access and returns that same object on every later access.
        /// Callers obtain the cache through this property because the constructor is protected.
        /// </summary>
        public static GlobalAddressListCache Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GlobalAddressListCache();
                }
                return instance;
            }
        }

        [CLSCompliant(false)]
        public static TorroTia.Tracing.STraceInfo Trace
        {
            get { return trace; }
            private set { trace = value; }
        }

        [CLSCompliant(false)]
        public List<IpPbxGlobalAddressListEntry> Entries { get; private set; }

        /// <summary>
        /// Recomputed on every read, so a changed OEMName setting takes effect on the next Load or
        /// Save.
        /// </summary>
        private static string Directory
        {
            get
            {
                // For example, with OEMName set to "X" the result is "<temp path>\X".
                string directory = Path.Combine(Path.GetTempPath(), Properties.Settings.Default.Get("OEMName"));
                Trace.TraceInfo("Directory", "{0}", directory);
                return directory;
            }
        }

        /// <summary>
        /// The file name is fixed, so every cache for the same OEMName shares one file.
        /// </summary>
        private static string FileName
        {
            get
            {
                string fileName = Path.Combine(Directory, "IpPbxOutlookAddin.PhoneDialer.Cache.xml");
                Trace.TraceInfo("FileName", "{0}", fileName);
                return fileName;
            }
        }

        /// <summary>
        /// Built once in the constructor for List&lt;IpPbxGlobalAddressListEntry&gt; and reused by
        /// Load and Save.
        /// </summary>
        private XmlSerializer xmlSerializer;

        /// <summary>
        /// Starts with an empty list, so Entries is usable even if Load is never called or finds no
        /// file.
        /// </summary>
        protected GlobalAddressListCache()
        {
            Entries = new List<IpPbxGlobalAddressListEntry>();
            xmlSerializer = new XmlSerializer(typeof (List<IpPbxGlobalAddressListEntry>));
        }

        /// <summary>
        /// When the file is missing, or deserialization throws, Entries keeps whatever list it held
        /// before.
        /// </summary>
        public void Load()
        {
            Trace.TraceInfo("Load", "()");

            FileStream fs = null;
            try
            {
                // A missing file is logged as a warning rather than treated as an error.
                if (File.Exists(FileName))
                {
                    Trace.TraceInfo("Load", "Open GAL XML Cache File ({0})");
                    fs = new FileStream(FileName, FileMode.Open);

                    Trace.TraceInfo("Load", "Deserializing GAL XML Cache File");
                    // Entries is only reassigned after Deserialize returns, so a failed parse
                    // never leaves a half-filled list.
                    Entries = (List<IpPbxGlobalAddressListEntry>)xmlSerializer.Deserialize(fs);
                }
                else
                {
                    Trace.TraceWarning("Load", "No GAL XML Cache File found in '{0}'", FileName);
                }
            }
            catch (Exception exception)
            {
                // Any exception is traced and swallowed, and the finally block still closes the
                // stream.
                Trace.TraceException(exception, true);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

            Trace.TraceInfo("Load", "() done");
        }

        /// <summary>
        /// Writes the current Entries list, overwriting any earlier file, and swallows and traces
        /// any exception.
        /// </summary>
        public void Save()
        {
            Trace.TraceInfo("Save", "()");

            FileStream fs = null;
            try
            {
                Trace.TraceInfo("Save", "Open GAL XML Cache File ({0})");
                // The temp subfolder may not exist yet; CreateDirectory does nothing when it
                // already exists.
                System.IO.Directory.CreateDirectory(Directory);
                // FileMode.Create truncates an existing file, so the saved file holds only the
                // current list.
                fs = new FileStream(FileName, FileMode.Create);

                Trace.TraceInfo("Save", "Serializing GAL XML Cache File");
                xmlSerializer.Serialize(fs, Entries);
            }
            catch (Exception exception)
            {
                Trace.TraceException(exception, true);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

            Trace.TraceInfo("Save", "() done");
        }

        /// <summary>
        /// Stores the caller's list object itself, so later changes the caller makes to that list
        /// also change Entries.
        /// </summary>
        [CLSCompliant(false)]
        public void ReplaceEntries(List<IpPbxGlobalAddressListEntry> entries)
        {
            Trace.TraceInfo("ReplaceEntries", "()");

            // A null argument leaves the current list unchanged instead of clearing it.
            if (entries == null)
            {
                Trace.TraceWarning("ReplaceEntries", "Parameter 'entries' is null. Nothing to do.");
                return;
            }
            Entries = entries;

            Trace.TraceInfo("ReplaceEntries", "() done");
        }

        /// <summary>
        /// Returns the incoming entries that are new or differ from the cached copy. It only reads
        /// Entries and never changes it.
        /// </summary>
        [CLSCompliant(false)]
        public List<IpPbxGlobalAddressListEntry> GetUpdatedEntries(List<IpPbxGlobalAddressListEntry> entries)
        {
            Trace.TraceInfo("GetUpdatedEntries", "()");

            List<IpPbxGlobalAddressListEntry> updatedEntries = new List<IpPbxGlobalAddressListEntry>();

            if (entries == null)
            {
                Trace.TraceInfo("GetUpdatedEntries", "Parameter 'entries' is null. Returning empty List.");
                return updatedEntries;
            }

            foreach (var entry in entries)
            {
                Trace.TraceInfo("GetUpdatedEntries", "Checking Entry '{0}'", entry.Name);
                Trace.TraceVerbose("GetUpdatedEntries", "EntryId = {0}", entry.EntryId);

                try
                {
                    // Single throws InvalidOperationException when there is no cached entry with
                    // this EntryId or more than one, and the catch below counts both cases as new.
                    // Example: the cache holds "A" with Name "X". Incoming "A" with Name "Y" is
                    // returned, incoming "B" is returned, and an identical "A" is skipped.
                    IpPbxGlobalAddressListEntry e = Entries.Single(u => u.EntryId == entry.EntryId);
                    // A match whose EntryId is null or empty is never reported, even if its other
                    // fields differ.
                    if (!string.IsNullOrEmpty(e.EntryId))
                    {
                        Trace.TraceInfo("GetUpdatedEntries", "Entry already exists. Checking Differences.");

                        // Any one differing field in this list, compared with !=, is enough to
                        // return the incoming entry. Fields not listed here are ignored.
                        if (e.AssistantPhone    != entry.AssistantPhone     ||
                            e.Business2Phone    != entry.Business2Phone     ||
                            e.BusinessFax       != entry.BusinessFax        ||
                            e.BusinessPhone     != entry.BusinessPhone      ||
                            e.CallbackPhone     != entry.CallbackPhone      ||
                            e.CarPhone          != entry.CarPhone           ||
                            e.Company           != entry.Company            ||
                            e.CompanyMainPhone  != entry.CompanyMainPhone   ||
                            e.Department        != entry.Department         ||
                            e.EMailAddress      != entry.EMailAddress       ||
                            e.EntryType         != entry.EntryType          ||
                            e.Home2Phone        != entry.Home2Phone         ||
                            e.HomeFax           != entry.HomeFax            ||
                            e.HomePhone         != entry.HomePhone          ||
                            e.IsdnPhone         != entry.IsdnPhone          ||
                            e.MobilePhone       != entry.MobilePhone        ||
                            e.Name              != entry.Name               ||
                            e.OtherPhone        != entry.OtherPhone         ||
                            e.PagerPhone        != entry.PagerPhone         ||
                            e.PrimaryFax        != entry.PrimaryFax         ||
                            e.PrimaryPhone      != entry.PrimaryPhone       ||
                            e.RadioPhone        != entry.RadioPhone)
                        {
                            Trace.TraceInfo("GetUpdatedEntries", "Differences Found. Adding to return List.");
                            updatedEntries.Add(entry);
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    Trace.TraceInfo("GetUpdatedEntries", "Entry is new. Adding to return List.");
                    updatedEntries.Add(entry);
                }
            }

            Trace.TraceInfo("GetUpdatedEntries", "() done");
            return updatedEntries;
        }
    }
}
