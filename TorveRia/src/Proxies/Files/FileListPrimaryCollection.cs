namespace TorveRia.Proxies.Files
{
  using System;
  using System.Linq;
  using System.Collections;
  using System.Collections.Generic;
  using TorveRia.WSFileFacade;
  using TorroTia.Tracing;

  /// <summary>
  /// Typed list of FileListEntry items. Valid is true only when the list was built from a data tier
  /// array.
  /// </summary>
  public class FileListPrimaryCollection : SArrayListFacade
  {
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SCONFIGDATA, typeof(FileListPrimaryCollection));
    internal bool valid;

    /// <summary>Enumerates the entries typed, as the callers' foreach (var entry in ...) reads them.</summary>
    public new IEnumerator<FileListEntry> GetEnumerator()
    {
      foreach (FileListEntry entry in (IEnumerable)this)
      {
        yield return entry;
      }
    }

    /// <summary>
    /// Filters a data tier list by a culture.<br />
    /// The culture parameter starts with <c>en</c> for backwards compatibility,<br/>
    /// which results in including the standard language.<br/>
    /// For filtering a specific culture <paramref name = "includeStandardCulture" />i must be set to false.
    /// </summary>
    /// <param name = "includeStandardCulture">
    /// If true the resulting list includes the standard language version. <br />
    /// Use false for filtering by a specific culture.<br />
    /// </param>
    /// <returns></returns>
    public FileListPrimaryCollection FilterCollectionByCulture(bool includeStandardCulture)
    {
      return FilterCollectionByCulture(includeStandardCulture, null);
    }

    /// <summary>
    /// Filters a data tier list by a culture.<br />
    /// The culture parameter starts with <c>en</c> for backwards compatibility,<br/>
    /// which results in including the standard language.<br/>
    /// For filtering a specific culture <paramref name = "includeStandardCulture" />i must be set to false.
    /// </summary>
    /// <param name = "includeStandardCulture">
    /// If true the resulting list includes the standard language version. <br />
    /// Use false for filtering by a specific culture.<br />
    /// </param>
    /// <param name = "culture">
    /// If the culture is null the culture of the current file is used.<br />
    /// If the culture is empty the result is identical to the input collection.<br />
    /// The culture parameter starts with <c>en</c> for backwards compatibility,<br/>
    /// which results in including the standard language.
    /// </param>
    /// <returns></returns>
    public FileListPrimaryCollection FilterCollectionByCulture(bool includeStandardCulture, string culture)
    {
      if (Count == 0)
      {
        return this;
      }

      // get the current culture if no culture was given
      if (culture == null)
      {
        // Takes the first non-empty culture in list order, so the result depends on how the
        // entries are ordered.
        culture = CreateSortableFilterCollection()
                  .Where(_ => !string.IsNullOrEmpty(_.m_TFileListEntry.m_Culture))
                  .Select(_ => _.m_TFileListEntry.m_Culture)
                  .FirstOrDefault();
      }

      // Reached when every entry has an empty culture. The same instance is returned, not a copy.
      if (string.IsNullOrEmpty(culture)) // an empty culture means no filtering
      {
        return this;
      }

      TFileListEnum.TFileListEntry[] filteredByCultureItems;

      // now filter the collection by this culture
      if (includeStandardCulture)
      {
        // Matches by prefix of the requested culture. An entry with an empty culture also matches,
        // because every string starts with "". For example, "en-US" keeps entries with culture
        // "en", "en-US" and "".
        filteredByCultureItems = CreateSortableFilterCollection()
                                 .Where(x => culture.StartsWith(x.Culture, StringComparison.InvariantCultureIgnoreCase))
                                 .Select(x => x.m_TFileListEntry).ToArray();

        return new FileListPrimaryCollection(filteredByCultureItems);
      }

      // For an "en" culture the standard language entries (empty culture) are kept together with
      // the matching ones.
      if (culture.StartsWith("en", StringComparison.InvariantCultureIgnoreCase))
      {
        filteredByCultureItems = CreateSortableFilterCollection()
                                 .Where(x => string.IsNullOrEmpty(x.Culture) ||
                                             culture.StartsWith(x.Culture, StringComparison.InvariantCultureIgnoreCase))
                                 .Select(x => x.m_TFileListEntry).ToArray();

        return new FileListPrimaryCollection(filteredByCultureItems);
      }

      // default
      filteredByCultureItems = CreateSortableFilterCollection()
                               .Where(x => !string.IsNullOrEmpty(x.Culture) &&
                                           culture.StartsWith(x.Culture, StringComparison.InvariantCultureIgnoreCase))
                               .Select(x => x.m_TFileListEntry).ToArray();

      return new FileListPrimaryCollection(filteredByCultureItems);
    }

    /// <summary>
    /// Sorts a file list, so that files of the culture from the <paramref name="culture"/>parameter appear at top of each group
    /// </summary>
    /// <param name="fileList">File list from the WS interface</param>
    /// <param name="culture">The culture to sort for</param>
    /// <returns>File list with language prioritized for each file name and scope</returns>
    internal static FileListPrimaryCollection LanguageToTopInEachScope(TFileListEnum.TFileListEntry[] fileList, string culture)
    {
      if (fileList == null || fileList.Length == 0)
      {
        // A null input gives an empty collection rather than an exception.
        return new FileListPrimaryCollection(fileList ?? new TFileListEnum.TFileListEntry[0]);
      }

      List<TFileListEnum.TFileListEntry> sortedList = new List<TFileListEnum.TFileListEntry>(fileList.Length);

      // can happen if only the standard language exists in WorkingTier
      if (culture == null)
      {
        // With an empty culture, entries whose culture is "" become the top entries. An entry
        // whose culture is null does not match.
        culture = "";
      }

      List<TFileListEnum.TFileListEntry> remainingList = fileList.ToList();
      // The grouping key joins the name and the scope text with no separator. Groups keep the
      // order in which each key first appears.
      List<string> distinctNames = remainingList.Select(x => x.m_Name + x.m_Scope.ToString()).Distinct().ToList();
      foreach (string nameAndScope in distinctNames)
      {
        // Only the first exact, case-sensitive culture match moves to the top. Any other entries
        // with the same culture follow it in their original order.
        TFileListEnum.TFileListEntry topEntry = remainingList.FirstOrDefault(x => (x.m_Name + x.m_Scope.ToString() == nameAndScope && x.m_Culture == culture));
        if (topEntry == null)
        {
          // fallback to standard language
          foreach (TFileListEnum.TFileListEntry entry in remainingList.Where(x => (x.m_Name + x.m_Scope.ToString() == nameAndScope)).ToList())
          {
            sortedList.Add(entry);
          }

          continue;
        }

        sortedList.Add(topEntry);
        // Entries are excluded by FileID, so another entry sharing the top entry's FileID would be
        // dropped from the result.
        foreach (TFileListEnum.TFileListEntry entry in remainingList.Where(x => (x.m_Name + x.m_Scope.ToString() == nameAndScope && x.m_FileID != topEntry.m_FileID)).ToList())
        {
          sortedList.Add(entry);
        }
      }

      return new FileListPrimaryCollection(sortedList.ToArray());
    }

    public FileListPrimaryCollection ToCollectionWithDistinctNames()
    {
      FileListPrimaryCollection resultcollection = new FileListPrimaryCollection();
      // Name comparison here is case-sensitive.
      List<string> distinctNames = this.Cast<FileListEntry>().Select(x => x.Name).ToList().Distinct().ToList();
      foreach (string name in distinctNames)
      {
        // Keeps one entry per name: the one with the lowest Scope value. OrderBy is stable, so
        // ties keep the earlier entry.
        resultcollection.Add(this.Cast<FileListEntry>().Where(x => x.Name == name).OrderBy(x => x.Scope).FirstOrDefault());
      }

      return resultcollection;
    }

    public static Dictionary<string, FileListEntry> GetDestinctDisplayFileNames(FileListPrimaryCollection list)
    {
      return GetDestinctDisplayFileNames(list.Cast<FileListEntry>().ToList());
    }

    public static Dictionary<string, FileListEntry> GetDestinctDisplayFileNames(IList<FileListEntry> list)
    {
      Dictionary<string, FileListEntry>
          entriesByDisplayFileName = new Dictionary<string, FileListEntry>();
      HashSet<string>
          handledNames = new HashSet<string>();

      foreach (FileListEntry entry in list)
      {
        string displayFileName = entry.Name;
        // The first entry with a given name wins, so list order decides which entry is kept.
        if (entriesByDisplayFileName.ContainsKey(displayFileName) ||
            handledNames.Contains(displayFileName))
        {
          continue;
        }

        if ((entry.Scope == FileScope.SystemDefault) &&
            (!entry.IsCultureNull && !string.IsNullOrWhiteSpace(entry.Culture)) &&
            (!entry.IsNameNull && !string.IsNullOrWhiteSpace(entry.Name)))
        {
          displayFileName = entry.Name;
        }

        if (!entriesByDisplayFileName.ContainsKey(displayFileName))
        {
          entriesByDisplayFileName[displayFileName] = entry;
          handledNames.Add(entry.Name);
        }
      }

      return entriesByDisplayFileName;
    }

    public static FileListEntry GetFileListEntryByDisplayName(FileListPrimaryCollection list, string displayName)
    {
      return GetFileListEntryByDisplayName(list.Cast<FileListEntry>().ToList(), displayName);
    }

    public static FileListEntry GetFileListEntryByDisplayName(IList<FileListEntry> list, string displayName)
    {
      // Name matching ignores case. The first match in list order is returned, or null when
      // nothing matches.
      return list.FirstOrDefault(x => ((string.Compare(x.Name, displayName, StringComparison.OrdinalIgnoreCase) == 0)
                                       || ((x.Scope == FileScope.SystemDefault) && !x.IsNameNull &&
                                       string.Compare(x.Name, displayName, StringComparison.OrdinalIgnoreCase) == 0)));
    }

    public FileListPrimaryCollection()
    {
      this.valid = false;
    }

    /// <summary>
    /// Throws on a null array. Each data tier entry is wrapped in a FileListEntry, and the result
    /// is marked valid.
    /// </summary>
    internal FileListPrimaryCollection(TFileListEnum.TFileListEntry[] tEntries)
    {
      for (int i = 0; i < tEntries.Length; i++)
        this.Add(new FileListEntry(tEntries[i]));
      this.valid = true;
    }

    /// <summary>
    /// The flag is passed to the base collection. Valid stays false.
    /// </summary>
    public FileListPrimaryCollection(bool sync) : base(sync)
    {
      this.valid = false;
    }
    protected virtual long ProxyNumber
    {
      get { return 0; }
    }
    public virtual bool Valid
    {
      get { return this.valid; }
    }
    public virtual FileListEntry this[int Index]
    {
      get
      {
        return (FileListEntry)getItem(Index);
      }
      set
      {
        this.setItem(Index, value);
      }
    }
    public virtual void Remove(FileListEntry entry)
    {
      base.Remove(entry);
    }
    public virtual void Add(FileListEntry entry)
    {
      base.Add(entry);
    }
    public virtual void Add(FileListPrimaryCollection Collection)
    {
      // Reads through the indexer and Add, so entries are shared with the source collection, not
      // copied.
      for (int i = 0; i < Collection.Count; i++)
        this.Add(Collection[i]);
    }
    public virtual FileListEntrySortableCollection CreateSortableFilterCollection()
    {
      return new FileListEntrySortableCollection(this);
    }
    /// <summary>
    /// The lookup key is the Guid's default string form.
    /// </summary>
    public virtual FileListEntry GetObjectByPrimaryKey(Guid FileID)
    {
      string vKeyString = "";
      vKeyString += FileID.ToString();
      return (FileListEntry)this.GetObjectByKey(vKeyString);
    }
    public virtual bool ContainsObjectByPrimaryKey(Guid FileID)
    {
      string vKeyString = "";
      vKeyString += FileID.ToString();
      return this.ContainsObjectByKey(vKeyString);
    }
    internal override void AddToKeyDictionaries(object entry)
    {
      FileListEntry vEntry = (FileListEntry)entry;
    }
    internal override void RemoveFromKeyDictionaries(object entry)
    {
      FileListEntry vEntry = (FileListEntry)entry;
    }
    internal override void ClearKeyDictionaries()
    {
    }
  }
}
