using SConfigStore.SIppbxServer;

internal partial class Module1
{
  //========================================================================
  //  Function:		CopyPortParameterEntry
  //
  //  Description: 	Wraps the CMObject copy for CMPortParameterEntry
  //
  //  Parameters:  	o, r (CMPortParameterEntry)
  //
  //  Returned:		o (CMPortParameterEntry)
  //
  //========================================================================
  internal unsafe static CMPortParameterEntry* CopyPortParameterEntry(CMPortParameterEntry* o, CMPortParameterEntry* r)
  {
    // The casts only reinterpret the two addresses as CMObject pointers and move no data, so the
    // call works on the leading CMObject part of each record. This holds only while every record
    // type starts with that base part in the same layout.
    aqrm((CMObject*)o, (CMObject*)r);
    // The destination pointer is returned unchanged so that calls can be nested or chained. The
    // caller keeps ownership of both records, and no new memory is allocated here.
    return o;
  }

  //========================================================================
  //  Function:		CopyPortParameterEntryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortParameterEntryCollection
  //
  //  Parameters:  	o, r (CMPortParameterEntryCollection)
  //
  //  Returned:		o (CMPortParameterEntryCollection)
  //
  //========================================================================
  internal unsafe static CMPortParameterEntryCollection* CopyPortParameterEntryCollection(CMPortParameterEntryCollection* o, CMPortParameterEntryCollection* r)
  {
    // The collection record gets the same base-part treatment as a single entry. The shown code
    // copies nothing beyond the CMObject part, so any entries the collection holds are not touched
    // here.
    aqrm((CMObject*)o, (CMObject*)r);
    // The caller receives the same address it passed as o, never a fresh object.
    return o;
  }

  //========================================================================
  //  Function:		CopyPortParameterEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortParameterEntrySortableCollection
  //
  //  Parameters:  	o, r (CMPortParameterEntrySortableCollection)
  //
  //  Returned:		o (CMPortParameterEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMPortParameterEntrySortableCollection* CopyPortParameterEntrySortableCollection(CMPortParameterEntrySortableCollection* o, CMPortParameterEntrySortableCollection* r)
  {
    // The sortable variant is handled exactly like the plain collection. Nothing here copies a
    // sort order or any other member that lies past the CMObject part.
    aqrm((CMObject*)o, (CMObject*)r);
    // The return value equals o whenever the call returns.
    return o;
  }

  //========================================================================
  //  Function:		CopyPortBundleParameterEntry
  //
  //  Description: 	Wraps the CMObject copy for CMPortBundleParameterEntry
  //
  //  Parameters:  	o, r (CMPortBundleParameterEntry)
  //
  //  Returned:		o (CMPortBundleParameterEntry)
  //
  //========================================================================
  internal unsafe static CMPortBundleParameterEntry* CopyPortBundleParameterEntry(CMPortBundleParameterEntry* o, CMPortBundleParameterEntry* r)
  {
    // This reinterprets the port bundle entry as CMObject in the same way as the port entries
    // above.
    aqrm((CMObject*)o, (CMObject*)r);
    // The method returns o so that it matches the pattern of every other wrapper in this file.
    return o;
  }

  //========================================================================
  //  Function:		CopyPortBundleParameterEntryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortBundleParameterEntryCollection
  //
  //  Parameters:  	o, r (CMPortBundleParameterEntryCollection)
  //
  //  Returned:		o (CMPortBundleParameterEntryCollection)
  //
  //========================================================================
  internal unsafe static CMPortBundleParameterEntryCollection* CopyPortBundleParameterEntryCollection(CMPortBundleParameterEntryCollection* o, CMPortBundleParameterEntryCollection* r)
  {
    // Only the base part of the bundle collection is in scope for this call.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortBundleParameterEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortBundleParameterEntrySortableCollection
  //
  //  Parameters:  	o, r (CMPortBundleParameterEntrySortableCollection)
  //
  //  Returned:		o (CMPortBundleParameterEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMPortBundleParameterEntrySortableCollection* CopyPortBundleParameterEntrySortableCollection(CMPortBundleParameterEntrySortableCollection* o, CMPortBundleParameterEntrySortableCollection* r)
  {
    // The sortable bundle collection follows the same single-call pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortEntry
  //
  //  Description: 	Wraps the CMObject copy for CMPortEntry
  //
  //  Parameters:  	o, r (CMPortEntry)
  //
  //  Returned:		o (CMPortEntry)
  //
  //========================================================================
  internal unsafe static CMPortEntry* CopyPortEntry(CMPortEntry* o, CMPortEntry* r)
  {
    // The port entry is passed as a CMObject pointer, with o as the destination and r as the
    // source, in that order for every wrapper.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortPrimaryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortPrimaryCollection
  //
  //  Parameters:  	o, r (CMPortPrimaryCollection)
  //
  //  Returned:		o (CMPortPrimaryCollection)
  //
  //========================================================================
  internal unsafe static CMPortPrimaryCollection* CopyPortPrimaryCollection(CMPortPrimaryCollection* o, CMPortPrimaryCollection* r)
  {
    // The primary collection for ports gets the same base copy and nothing more.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortEntrySortableCollection
  //
  //  Parameters:  	o, r (CMPortEntrySortableCollection)
  //
  //  Returned:		o (CMPortEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMPortEntrySortableCollection* CopyPortEntrySortableCollection(CMPortEntrySortableCollection* o, CMPortEntrySortableCollection* r)
  {
    // This relies on the same leading-layout rule as all the other port types.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortBundleLineOutNumReplEntry
  //
  //  Description: 	Wraps the CMObject copy for CMPortBundleLineOutNumReplEntry
  //
  //  Parameters:  	o, r (CMPortBundleLineOutNumReplEntry)
  //
  //  Returned:		o (CMPortBundleLineOutNumReplEntry)
  //
  //========================================================================
  internal unsafe static CMPortBundleLineOutNumReplEntry* CopyPortBundleLineOutNumReplEntry(CMPortBundleLineOutNumReplEntry* o, CMPortBundleLineOutNumReplEntry* r)
  {
    // The number-replacement entry for bundle line-out is treated as a plain CMObject.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortBundleLineOutNumReplEntryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortBundleLineOutNumReplEntryCollection
  //
  //  Parameters:  	o, r (CMPortBundleLineOutNumReplEntryCollection)
  //
  //  Returned:		o (CMPortBundleLineOutNumReplEntryCollection)
  //
  //========================================================================
  internal unsafe static CMPortBundleLineOutNumReplEntryCollection* CopyPortBundleLineOutNumReplEntryCollection(CMPortBundleLineOutNumReplEntryCollection* o, CMPortBundleLineOutNumReplEntryCollection* r)
  {
    // Only the base part of the collection is handled here.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortBundleLineOutNumReplEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortBundleLineOutNumReplEntrySortableCollection
  //
  //  Parameters:  	o, r (CMPortBundleLineOutNumReplEntrySortableCollection)
  //
  //  Returned:		o (CMPortBundleLineOutNumReplEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMPortBundleLineOutNumReplEntrySortableCollection* CopyPortBundleLineOutNumReplEntrySortableCollection(CMPortBundleLineOutNumReplEntrySortableCollection* o, CMPortBundleLineOutNumReplEntrySortableCollection* r)
  {
    // The sortable collection is treated the same as its plain counterpart.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortNumberRangeEntry
  //
  //  Description: 	Wraps the CMObject copy for CMPortNumberRangeEntry
  //
  //  Parameters:  	o, r (CMPortNumberRangeEntry)
  //
  //  Returned:		o (CMPortNumberRangeEntry)
  //
  //========================================================================
  internal unsafe static CMPortNumberRangeEntry* CopyPortNumberRangeEntry(CMPortNumberRangeEntry* o, CMPortNumberRangeEntry* r)
  {
    // The number range entry gets the same cast and call as the other entries.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortNumberRangeEntryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortNumberRangeEntryCollection
  //
  //  Parameters:  	o, r (CMPortNumberRangeEntryCollection)
  //
  //  Returned:		o (CMPortNumberRangeEntryCollection)
  //
  //========================================================================
  internal unsafe static CMPortNumberRangeEntryCollection* CopyPortNumberRangeEntryCollection(CMPortNumberRangeEntryCollection* o, CMPortNumberRangeEntryCollection* r)
  {
    // Only the base part of the range collection is handled here.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortNumberRangeEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortNumberRangeEntrySortableCollection
  //
  //  Parameters:  	o, r (CMPortNumberRangeEntrySortableCollection)
  //
  //  Returned:		o (CMPortNumberRangeEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMPortNumberRangeEntrySortableCollection* CopyPortNumberRangeEntrySortableCollection(CMPortNumberRangeEntrySortableCollection* o, CMPortNumberRangeEntrySortableCollection* r)
  {
    // The sortable range collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortPublicNumberEntry
  //
  //  Description: 	Wraps the CMObject copy for CMPortPublicNumberEntry
  //
  //  Parameters:  	o, r (CMPortPublicNumberEntry)
  //
  //  Returned:		o (CMPortPublicNumberEntry)
  //
  //========================================================================
  internal unsafe static CMPortPublicNumberEntry* CopyPortPublicNumberEntry(CMPortPublicNumberEntry* o, CMPortPublicNumberEntry* r)
  {
    // The public number entry is reinterpreted through its leading CMObject.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortPublicNumberEntryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortPublicNumberEntryCollection
  //
  //  Parameters:  	o, r (CMPortPublicNumberEntryCollection)
  //
  //  Returned:		o (CMPortPublicNumberEntryCollection)
  //
  //========================================================================
  internal unsafe static CMPortPublicNumberEntryCollection* CopyPortPublicNumberEntryCollection(CMPortPublicNumberEntryCollection* o, CMPortPublicNumberEntryCollection* r)
  {
    // Only the base part of the public number collection is handled here.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortPublicNumberEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortPublicNumberEntrySortableCollection
  //
  //  Parameters:  	o, r (CMPortPublicNumberEntrySortableCollection)
  //
  //  Returned:		o (CMPortPublicNumberEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMPortPublicNumberEntrySortableCollection* CopyPortPublicNumberEntrySortableCollection(CMPortPublicNumberEntrySortableCollection* o, CMPortPublicNumberEntrySortableCollection* r)
  {
    // The sortable public number collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortSelectionEntry
  //
  //  Description: 	Wraps the CMObject copy for CMPortSelectionEntry
  //
  //  Parameters:  	o, r (CMPortSelectionEntry)
  //
  //  Returned:		o (CMPortSelectionEntry)
  //
  //========================================================================
  internal unsafe static CMPortSelectionEntry* CopyPortSelectionEntry(CMPortSelectionEntry* o, CMPortSelectionEntry* r)
  {
    // The port selection entry is cast the same way as the others.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortSelectionPrimaryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortSelectionPrimaryCollection
  //
  //  Parameters:  	o, r (CMPortSelectionPrimaryCollection)
  //
  //  Returned:		o (CMPortSelectionPrimaryCollection)
  //
  //========================================================================
  internal unsafe static CMPortSelectionPrimaryCollection* CopyPortSelectionPrimaryCollection(CMPortSelectionPrimaryCollection* o, CMPortSelectionPrimaryCollection* r)
  {
    // The primary collection for port selection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPortSelectionEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPortSelectionEntrySortableCollection
  //
  //  Parameters:  	o, r (CMPortSelectionEntrySortableCollection)
  //
  //  Returned:		o (CMPortSelectionEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMPortSelectionEntrySortableCollection* CopyPortSelectionEntrySortableCollection(CMPortSelectionEntrySortableCollection* o, CMPortSelectionEntrySortableCollection* r)
  {
    // The sortable collection for port selection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyGenericNumberFormatProfile
  //
  //  Description: 	Wraps the CMObject copy for CMGenericNumberFormatProfile
  //
  //  Parameters:  	o, r (CMGenericNumberFormatProfile)
  //
  //  Returned:		o (CMGenericNumberFormatProfile)
  //
  //========================================================================
  internal unsafe static CMGenericNumberFormatProfile* CopyGenericNumberFormatProfile(CMGenericNumberFormatProfile* o, CMGenericNumberFormatProfile* r)
  {
    // The number format profile passes through the same CMObject-level call.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyGenericProviderProfile
  //
  //  Description: 	Wraps the CMObject copy for CMGenericProviderProfile
  //
  //  Parameters:  	o, r (CMGenericProviderProfile)
  //
  //  Returned:		o (CMGenericProviderProfile)
  //
  //========================================================================
  internal unsafe static CMGenericProviderProfile* CopyGenericProviderProfile(CMGenericProviderProfile* o, CMGenericProviderProfile* r)
  {
    // The provider profile passes through the same CMObject-level call.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyNumberRelpacementCollection
  //
  //  Description: 	Wraps the CMObject copy for CMNumberRelpacementCollection
  //
  //  Parameters:  	o, r (CMNumberRelpacementCollection)
  //
  //  Returned:		o (CMNumberRelpacementCollection)
  //
  //========================================================================
  internal unsafe static CMNumberRelpacementCollection* CopyNumberRelpacementCollection(CMNumberRelpacementCollection* o, CMNumberRelpacementCollection* r)
  {
    // The type name is spelled as declared, and the wrapper must match that spelling or it will
    // not compile.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyNumberMappingEntry
  //
  //  Description: 	Wraps the CMObject copy for CMNumberMappingEntry
  //
  //  Parameters:  	o, r (CMNumberMappingEntry)
  //
  //  Returned:		o (CMNumberMappingEntry)
  //
  //========================================================================
  internal unsafe static CMNumberMappingEntry* CopyNumberMappingEntry(CMNumberMappingEntry* o, CMNumberMappingEntry* r)
  {
    // The number mapping entry gets the same base copy as the other entries.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyNumberMappingPrimaryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMNumberMappingPrimaryCollection
  //
  //  Parameters:  	o, r (CMNumberMappingPrimaryCollection)
  //
  //  Returned:		o (CMNumberMappingPrimaryCollection)
  //
  //========================================================================
  internal unsafe static CMNumberMappingPrimaryCollection* CopyNumberMappingPrimaryCollection(CMNumberMappingPrimaryCollection* o, CMNumberMappingPrimaryCollection* r)
  {
    // The primary mapping collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyNumberMappingEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMNumberMappingEntrySortableCollection
  //
  //  Parameters:  	o, r (CMNumberMappingEntrySortableCollection)
  //
  //  Returned:		o (CMNumberMappingEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMNumberMappingEntrySortableCollection* CopyNumberMappingEntrySortableCollection(CMNumberMappingEntrySortableCollection* o, CMNumberMappingEntrySortableCollection* r)
  {
    // The sortable mapping collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyNamesByNumberEntry
  //
  //  Description: 	Wraps the CMObject copy for CMNamesByNumberEntry
  //
  //  Parameters:  	o, r (CMNamesByNumberEntry)
  //
  //  Returned:		o (CMNamesByNumberEntry)
  //
  //========================================================================
  internal unsafe static CMNamesByNumberEntry* CopyNamesByNumberEntry(CMNamesByNumberEntry* o, CMNamesByNumberEntry* r)
  {
    // The names-by-number entry is reinterpreted through its CMObject part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyNamesByNumberPrimaryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMNamesByNumberPrimaryCollection
  //
  //  Parameters:  	o, r (CMNamesByNumberPrimaryCollection)
  //
  //  Returned:		o (CMNamesByNumberPrimaryCollection)
  //
  //========================================================================
  internal unsafe static CMNamesByNumberPrimaryCollection* CopyNamesByNumberPrimaryCollection(CMNamesByNumberPrimaryCollection* o, CMNamesByNumberPrimaryCollection* r)
  {
    // The primary collection for names-by-number gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyNamesByNumberEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMNamesByNumberEntrySortableCollection
  //
  //  Parameters:  	o, r (CMNamesByNumberEntrySortableCollection)
  //
  //  Returned:		o (CMNamesByNumberEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMNamesByNumberEntrySortableCollection* CopyNamesByNumberEntrySortableCollection(CMNamesByNumberEntrySortableCollection* o, CMNamesByNumberEntrySortableCollection* r)
  {
    // The sortable collection for names-by-number follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyUserEntry
  //
  //  Description: 	Wraps the CMObject copy for CMUserEntry
  //
  //  Parameters:  	o, r (CMUserEntry)
  //
  //  Returned:		o (CMUserEntry)
  //
  //========================================================================
  internal unsafe static CMUserEntry* CopyUserEntry(CMUserEntry* o, CMUserEntry* r)
  {
    // For the user entry, only the CMObject part is passed, so members specific to the user are
    // outside this call.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyUserPrimaryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMUserPrimaryCollection
  //
  //  Parameters:  	o, r (CMUserPrimaryCollection)
  //
  //  Returned:		o (CMUserPrimaryCollection)
  //
  //========================================================================
  internal unsafe static CMUserPrimaryCollection* CopyUserPrimaryCollection(CMUserPrimaryCollection* o, CMUserPrimaryCollection* r)
  {
    // The primary user collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyUserEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMUserEntrySortableCollection
  //
  //  Parameters:  	o, r (CMUserEntrySortableCollection)
  //
  //  Returned:		o (CMUserEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMUserEntrySortableCollection* CopyUserEntrySortableCollection(CMUserEntrySortableCollection* o, CMUserEntrySortableCollection* r)
  {
    // The sortable user collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyUserEntryList
  //
  //  Description: 	Wraps the CMObject copy for CMUserEntryList
  //
  //  Parameters:  	o, r (CMUserEntryList)
  //
  //  Returned:		o (CMUserEntryList)
  //
  //========================================================================
  internal unsafe static CMUserEntryList* CopyUserEntryList(CMUserEntryList* o, CMUserEntryList* r)
  {
    // The user list type is handled like any collection.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyGroupEntry
  //
  //  Description: 	Wraps the CMObject copy for CMGroupEntry
  //
  //  Parameters:  	o, r (CMGroupEntry)
  //
  //  Returned:		o (CMGroupEntry)
  //
  //========================================================================
  internal unsafe static CMGroupEntry* CopyGroupEntry(CMGroupEntry* o, CMGroupEntry* r)
  {
    // The group entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyLocationEntry
  //
  //  Description: 	Wraps the CMObject copy for CMLocationEntry
  //
  //  Parameters:  	o, r (CMLocationEntry)
  //
  //  Returned:		o (CMLocationEntry)
  //
  //========================================================================
  internal unsafe static CMLocationEntry* CopyLocationEntry(CMLocationEntry* o, CMLocationEntry* r)
  {
    // The location entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyLocationPrimaryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMLocationPrimaryCollection
  //
  //  Parameters:  	o, r (CMLocationPrimaryCollection)
  //
  //  Returned:		o (CMLocationPrimaryCollection)
  //
  //========================================================================
  internal unsafe static CMLocationPrimaryCollection* CopyLocationPrimaryCollection(CMLocationPrimaryCollection* o, CMLocationPrimaryCollection* r)
  {
    // The primary location collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyLocationEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMLocationEntrySortableCollection
  //
  //  Parameters:  	o, r (CMLocationEntrySortableCollection)
  //
  //  Returned:		o (CMLocationEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMLocationEntrySortableCollection* CopyLocationEntrySortableCollection(CMLocationEntrySortableCollection* o, CMLocationEntrySortableCollection* r)
  {
    // The sortable location collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPublicAccessPrefixEntry
  //
  //  Description: 	Wraps the CMObject copy for CMPublicAccessPrefixEntry
  //
  //  Parameters:  	o, r (CMPublicAccessPrefixEntry)
  //
  //  Returned:		o (CMPublicAccessPrefixEntry)
  //
  //========================================================================
  internal unsafe static CMPublicAccessPrefixEntry* CopyPublicAccessPrefixEntry(CMPublicAccessPrefixEntry* o, CMPublicAccessPrefixEntry* r)
  {
    // The public access prefix entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPublicAccessPrefixEntryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPublicAccessPrefixEntryCollection
  //
  //  Parameters:  	o, r (CMPublicAccessPrefixEntryCollection)
  //
  //  Returned:		o (CMPublicAccessPrefixEntryCollection)
  //
  //========================================================================
  internal unsafe static CMPublicAccessPrefixEntryCollection* CopyPublicAccessPrefixEntryCollection(CMPublicAccessPrefixEntryCollection* o, CMPublicAccessPrefixEntryCollection* r)
  {
    // The public access prefix collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPublicAccessPrefixEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMPublicAccessPrefixEntrySortableCollection
  //
  //  Parameters:  	o, r (CMPublicAccessPrefixEntrySortableCollection)
  //
  //  Returned:		o (CMPublicAccessPrefixEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMPublicAccessPrefixEntrySortableCollection* CopyPublicAccessPrefixEntrySortableCollection(CMPublicAccessPrefixEntrySortableCollection* o, CMPublicAccessPrefixEntrySortableCollection* r)
  {
    // The sortable public access prefix collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyInternalNumberEntry
  //
  //  Description: 	Wraps the CMObject copy for CMInternalNumberEntry
  //
  //  Parameters:  	o, r (CMInternalNumberEntry)
  //
  //  Returned:		o (CMInternalNumberEntry)
  //
  //========================================================================
  internal unsafe static CMInternalNumberEntry* CopyInternalNumberEntry(CMInternalNumberEntry* o, CMInternalNumberEntry* r)
  {
    // The internal number entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyInternalNumberEntryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMInternalNumberEntryCollection
  //
  //  Parameters:  	o, r (CMInternalNumberEntryCollection)
  //
  //  Returned:		o (CMInternalNumberEntryCollection)
  //
  //========================================================================
  internal unsafe static CMInternalNumberEntryCollection* CopyInternalNumberEntryCollection(CMInternalNumberEntryCollection* o, CMInternalNumberEntryCollection* r)
  {
    // The internal number collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyInternalNumberEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMInternalNumberEntrySortableCollection
  //
  //  Parameters:  	o, r (CMInternalNumberEntrySortableCollection)
  //
  //  Returned:		o (CMInternalNumberEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMInternalNumberEntrySortableCollection* CopyInternalNumberEntrySortableCollection(CMInternalNumberEntrySortableCollection* o, CMInternalNumberEntrySortableCollection* r)
  {
    // The sortable internal number collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyParallelCallEntry
  //
  //  Description: 	Wraps the CMObject copy for CMParallelCallEntry
  //
  //  Parameters:  	o, r (CMParallelCallEntry)
  //
  //  Returned:		o (CMParallelCallEntry)
  //
  //========================================================================
  internal unsafe static CMParallelCallEntry* CopyParallelCallEntry(CMParallelCallEntry* o, CMParallelCallEntry* r)
  {
    // The parallel call entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyParallelCallEntryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMParallelCallEntryCollection
  //
  //  Parameters:  	o, r (CMParallelCallEntryCollection)
  //
  //  Returned:		o (CMParallelCallEntryCollection)
  //
  //========================================================================
  internal unsafe static CMParallelCallEntryCollection* CopyParallelCallEntryCollection(CMParallelCallEntryCollection* o, CMParallelCallEntryCollection* r)
  {
    // The parallel call collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyParallelCallEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMParallelCallEntrySortableCollection
  //
  //  Parameters:  	o, r (CMParallelCallEntrySortableCollection)
  //
  //  Returned:		o (CMParallelCallEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMParallelCallEntrySortableCollection* CopyParallelCallEntrySortableCollection(CMParallelCallEntrySortableCollection* o, CMParallelCallEntrySortableCollection* r)
  {
    // The sortable parallel call collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyRedialItemEntry
  //
  //  Description: 	Wraps the CMObject copy for CMRedialItemEntry
  //
  //  Parameters:  	o, r (CMRedialItemEntry)
  //
  //  Returned:		o (CMRedialItemEntry)
  //
  //========================================================================
  internal unsafe static CMRedialItemEntry* CopyRedialItemEntry(CMRedialItemEntry* o, CMRedialItemEntry* r)
  {
    // The redial item entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyRedialItemEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMRedialItemEntrySortableCollection
  //
  //  Parameters:  	o, r (CMRedialItemEntrySortableCollection)
  //
  //  Returned:		o (CMRedialItemEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMRedialItemEntrySortableCollection* CopyRedialItemEntrySortableCollection(CMRedialItemEntrySortableCollection* o, CMRedialItemEntrySortableCollection* r)
  {
    // The sortable redial collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyRedialItemPrimaryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMRedialItemPrimaryCollection
  //
  //  Parameters:  	o, r (CMRedialItemPrimaryCollection)
  //
  //  Returned:		o (CMRedialItemPrimaryCollection)
  //
  //========================================================================
  internal unsafe static CMRedialItemPrimaryCollection* CopyRedialItemPrimaryCollection(CMRedialItemPrimaryCollection* o, CMRedialItemPrimaryCollection* r)
  {
    // The primary redial collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyRecordingCodecEntry
  //
  //  Description: 	Wraps the CMObject copy for CMRecordingCodecEntry
  //
  //  Parameters:  	o, r (CMRecordingCodecEntry)
  //
  //  Returned:		o (CMRecordingCodecEntry)
  //
  //========================================================================
  internal unsafe static CMRecordingCodecEntry* CopyRecordingCodecEntry(CMRecordingCodecEntry* o, CMRecordingCodecEntry* r)
  {
    // The recording codec entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyRecordingCodecList
  //
  //  Description: 	Wraps the CMObject copy for CMRecordingCodecList
  //
  //  Parameters:  	o, r (CMRecordingCodecList)
  //
  //  Returned:		o (CMRecordingCodecList)
  //
  //========================================================================
  internal unsafe static CMRecordingCodecList* CopyRecordingCodecList(CMRecordingCodecList* o, CMRecordingCodecList* r)
  {
    // The codec list gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyMatchingNumberOwnerRequest
  //
  //  Description: 	Wraps the CMObject copy for CMMatchingNumberOwnerRequest
  //
  //  Parameters:  	o, r (CMMatchingNumberOwnerRequest)
  //
  //  Returned:		o (CMMatchingNumberOwnerRequest)
  //
  //========================================================================
  internal unsafe static CMMatchingNumberOwnerRequest* CopyMatchingNumberOwnerRequest(CMMatchingNumberOwnerRequest* o, CMMatchingNumberOwnerRequest* r)
  {
    // The request record is treated like any configuration record at the CMObject level.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyMatchingNumberOwnerRequestList
  //
  //  Description: 	Wraps the CMObject copy for CMMatchingNumberOwnerRequestList
  //
  //  Parameters:  	o, r (CMMatchingNumberOwnerRequestList)
  //
  //  Returned:		o (CMMatchingNumberOwnerRequestList)
  //
  //========================================================================
  internal unsafe static CMMatchingNumberOwnerRequestList* CopyMatchingNumberOwnerRequestList(CMMatchingNumberOwnerRequestList* o, CMMatchingNumberOwnerRequestList* r)
  {
    // The request list gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopySIppbxServerFacadeRoundRobinList
  //
  //  Description: 	Wraps the CMObject copy for CMSIppbxServerFacadeRoundRobinList
  //
  //  Parameters:  	o, r (CMSIppbxServerFacadeRoundRobinList)
  //
  //  Returned:		o (CMSIppbxServerFacadeRoundRobinList)
  //
  //========================================================================
  internal unsafe static CMSIppbxServerFacadeRoundRobinList* CopySIppbxServerFacadeRoundRobinList(CMSIppbxServerFacadeRoundRobinList* o, CMSIppbxServerFacadeRoundRobinList* r)
  {
    // The round robin list gets the same base copy, and its name is used as declared.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyEnabledCRMRuleEntry
  //
  //  Description: 	Wraps the CMObject copy for CMEnabledCRMRuleEntry
  //
  //  Parameters:  	o, r (CMEnabledCRMRuleEntry)
  //
  //  Returned:		o (CMEnabledCRMRuleEntry)
  //
  //========================================================================
  internal unsafe static CMEnabledCRMRuleEntry* CopyEnabledCRMRuleEntry(CMEnabledCRMRuleEntry* o, CMEnabledCRMRuleEntry* r)
  {
    // The CRM rule entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyEnabledCRMRuleEntryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMEnabledCRMRuleEntryCollection
  //
  //  Parameters:  	o, r (CMEnabledCRMRuleEntryCollection)
  //
  //  Returned:		o (CMEnabledCRMRuleEntryCollection)
  //
  //========================================================================
  internal unsafe static CMEnabledCRMRuleEntryCollection* CopyEnabledCRMRuleEntryCollection(CMEnabledCRMRuleEntryCollection* o, CMEnabledCRMRuleEntryCollection* r)
  {
    // The CRM rule collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyEnabledCRMRuleEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMEnabledCRMRuleEntrySortableCollection
  //
  //  Parameters:  	o, r (CMEnabledCRMRuleEntrySortableCollection)
  //
  //  Returned:		o (CMEnabledCRMRuleEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMEnabledCRMRuleEntrySortableCollection* CopyEnabledCRMRuleEntrySortableCollection(CMEnabledCRMRuleEntrySortableCollection* o, CMEnabledCRMRuleEntrySortableCollection* r)
  {
    // The sortable CRM rule collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyMobileIdentificationNumberEntry
  //
  //  Description: 	Wraps the CMObject copy for CMMobileIdentificationNumberEntry
  //
  //  Parameters:  	o, r (CMMobileIdentificationNumberEntry)
  //
  //  Returned:		o (CMMobileIdentificationNumberEntry)
  //
  //========================================================================
  internal unsafe static CMMobileIdentificationNumberEntry* CopyMobileIdentificationNumberEntry(CMMobileIdentificationNumberEntry* o, CMMobileIdentificationNumberEntry* r)
  {
    // The mobile identification number entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyMobileIdentificationNumberEntryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMMobileIdentificationNumberEntryCollection
  //
  //  Parameters:  	o, r (CMMobileIdentificationNumberEntryCollection)
  //
  //  Returned:		o (CMMobileIdentificationNumberEntryCollection)
  //
  //========================================================================
  internal unsafe static CMMobileIdentificationNumberEntryCollection* CopyMobileIdentificationNumberEntryCollection(CMMobileIdentificationNumberEntryCollection* o, CMMobileIdentificationNumberEntryCollection* r)
  {
    // The mobile identification number collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyMobileIdentificationNumberEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMMobileIdentificationNumberEntrySortableCollection
  //
  //  Parameters:  	o, r (CMMobileIdentificationNumberEntrySortableCollection)
  //
  //  Returned:		o (CMMobileIdentificationNumberEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMMobileIdentificationNumberEntrySortableCollection* CopyMobileIdentificationNumberEntrySortableCollection(CMMobileIdentificationNumberEntrySortableCollection* o, CMMobileIdentificationNumberEntrySortableCollection* r)
  {
    // The sortable mobile identification number collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopySyncPortsViewEntry
  //
  //  Description: 	Wraps the CMObject copy for CMSyncPortsViewEntry
  //
  //  Parameters:  	o, r (CMSyncPortsViewEntry)
  //
  //  Returned:		o (CMSyncPortsViewEntry)
  //
  //========================================================================
  internal unsafe static CMSyncPortsViewEntry* CopySyncPortsViewEntry(CMSyncPortsViewEntry* o, CMSyncPortsViewEntry* r)
  {
    // The sync ports view entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopySyncPortsViewPrimaryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMSyncPortsViewPrimaryCollection
  //
  //  Parameters:  	o, r (CMSyncPortsViewPrimaryCollection)
  //
  //  Returned:		o (CMSyncPortsViewPrimaryCollection)
  //
  //========================================================================
  internal unsafe static CMSyncPortsViewPrimaryCollection* CopySyncPortsViewPrimaryCollection(CMSyncPortsViewPrimaryCollection* o, CMSyncPortsViewPrimaryCollection* r)
  {
    // The primary sync ports view collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopySyncPortsViewEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMSyncPortsViewEntrySortableCollection
  //
  //  Parameters:  	o, r (CMSyncPortsViewEntrySortableCollection)
  //
  //  Returned:		o (CMSyncPortsViewEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMSyncPortsViewEntrySortableCollection* CopySyncPortsViewEntrySortableCollection(CMSyncPortsViewEntrySortableCollection* o, CMSyncPortsViewEntrySortableCollection* r)
  {
    // The sortable sync ports view collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyConnectedSiteEntry
  //
  //  Description: 	Wraps the CMObject copy for CMConnectedSiteEntry
  //
  //  Parameters:  	o, r (CMConnectedSiteEntry)
  //
  //  Returned:		o (CMConnectedSiteEntry)
  //
  //========================================================================
  internal unsafe static CMConnectedSiteEntry* CopyConnectedSiteEntry(CMConnectedSiteEntry* o, CMConnectedSiteEntry* r)
  {
    // The connected site entry is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyConnectedSitePrimaryCollection
  //
  //  Description: 	Wraps the CMObject copy for CMConnectedSitePrimaryCollection
  //
  //  Parameters:  	o, r (CMConnectedSitePrimaryCollection)
  //
  //  Returned:		o (CMConnectedSitePrimaryCollection)
  //
  //========================================================================
  internal unsafe static CMConnectedSitePrimaryCollection* CopyConnectedSitePrimaryCollection(CMConnectedSitePrimaryCollection* o, CMConnectedSitePrimaryCollection* r)
  {
    // The primary connected site collection gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyConnectedSiteEntrySortableCollection
  //
  //  Description: 	Wraps the CMObject copy for CMConnectedSiteEntrySortableCollection
  //
  //  Parameters:  	o, r (CMConnectedSiteEntrySortableCollection)
  //
  //  Returned:		o (CMConnectedSiteEntrySortableCollection)
  //
  //========================================================================
  internal unsafe static CMConnectedSiteEntrySortableCollection* CopyConnectedSiteEntrySortableCollection(CMConnectedSiteEntrySortableCollection* o, CMConnectedSiteEntrySortableCollection* r)
  {
    // The sortable connected site collection follows the same pattern.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyUserNumberMappingList
  //
  //  Description: 	Wraps the CMObject copy for CMUserNumberMappingList
  //
  //  Parameters:  	o, r (CMUserNumberMappingList)
  //
  //  Returned:		o (CMUserNumberMappingList)
  //
  //========================================================================
  internal unsafe static CMUserNumberMappingList* CopyUserNumberMappingList(CMUserNumberMappingList* o, CMUserNumberMappingList* r)
  {
    // The user number mapping list gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyAddressResolutionContext
  //
  //  Description: 	Wraps the CMObject copy for CMAddressResolutionContext
  //
  //  Parameters:  	o, r (CMAddressResolutionContext)
  //
  //  Returned:		o (CMAddressResolutionContext)
  //
  //========================================================================
  internal unsafe static CMAddressResolutionContext* CopyAddressResolutionContext(CMAddressResolutionContext* o, CMAddressResolutionContext* r)
  {
    // The address resolution context gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyCPinger
  //
  //  Description: 	Wraps the CMObject copy for CMCPinger
  //
  //  Parameters:  	o, r (CMCPinger)
  //
  //  Returned:		o (CMCPinger)
  //
  //========================================================================
  internal unsafe static CMCPinger* CopyCPinger(CMCPinger* o, CMCPinger* r)
  {
    // CMCPinger is used under its declared name and gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyNumberPossibleHitsResult
  //
  //  Description: 	Wraps the CMObject copy for CMNumberPossibleHitsResult
  //
  //  Parameters:  	o, r (CMNumberPossibleHitsResult)
  //
  //  Returned:		o (CMNumberPossibleHitsResult)
  //
  //========================================================================
  internal unsafe static CMNumberPossibleHitsResult* CopyNumberPossibleHitsResult(CMNumberPossibleHitsResult* o, CMNumberPossibleHitsResult* r)
  {
    // The possible-hits result is handled through its base part.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyDataCache
  //
  //  Description: 	Wraps the CMObject copy for CMDataCache
  //
  //  Parameters:  	o, r (CMDataCache)
  //
  //  Returned:		o (CMDataCache)
  //
  //========================================================================
  internal unsafe static CMDataCache* CopyDataCache(CMDataCache* o, CMDataCache* r)
  {
    // The data cache gets the same CMObject-level copy as the other records.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyDataCacheMem
  //
  //  Description: 	Wraps the CMObject copy for CMDataCacheMem
  //
  //  Parameters:  	o, r (CMDataCacheMem)
  //
  //  Returned:		o (CMDataCacheMem)
  //
  //========================================================================
  internal unsafe static CMDataCacheMem* CopyDataCacheMem(CMDataCacheMem* o, CMDataCacheMem* r)
  {
    // The memory variant of the data cache gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopySipCredentialsList
  //
  //  Description: 	Wraps the CMObject copy for CMSipCredentialsList
  //
  //  Parameters:  	o, r (CMSipCredentialsList)
  //
  //  Returned:		o (CMSipCredentialsList)
  //
  //========================================================================
  internal unsafe static CMSipCredentialsList* CopySipCredentialsList(CMSipCredentialsList* o, CMSipCredentialsList* r)
  {
    // For the credentials list, only the base part is passed, so any credential members beyond it
    // are not touched by this call.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyForwardingConfigParameters
  //
  //  Description: 	Wraps the CMObject copy for CMForwardingConfigParameters
  //
  //  Parameters:  	o, r (CMForwardingConfigParameters)
  //
  //  Returned:		o (CMForwardingConfigParameters)
  //
  //========================================================================
  internal unsafe static CMForwardingConfigParameters* CopyForwardingConfigParameters(CMForwardingConfigParameters* o, CMForwardingConfigParameters* r)
  {
    // The forwarding parameters get the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyDataCacheUaCsta
  //
  //  Description: 	Wraps the CMObject copy for CMDataCacheUaCsta
  //
  //  Parameters:  	o, r (CMDataCacheUaCsta)
  //
  //  Returned:		o (CMDataCacheUaCsta)
  //
  //========================================================================
  internal unsafe static CMDataCacheUaCsta* CopyDataCacheUaCsta(CMDataCacheUaCsta* o, CMDataCacheUaCsta* r)
  {
    // The UaCsta data cache variant gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyUserEntryUaCsta
  //
  //  Description: 	Wraps the CMObject copy for CMUserEntryUaCsta
  //
  //  Parameters:  	o, r (CMUserEntryUaCsta)
  //
  //  Returned:		o (CMUserEntryUaCsta)
  //
  //========================================================================
  internal unsafe static CMUserEntryUaCsta* CopyUserEntryUaCsta(CMUserEntryUaCsta* o, CMUserEntryUaCsta* r)
  {
    // The UaCsta user entry variant gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyNumMessages
  //
  //  Description: 	Wraps the CMObject copy for CMNumMessages
  //
  //  Parameters:  	o, r (CMNumMessages)
  //
  //  Returned:		o (CMNumMessages)
  //
  //========================================================================
  internal unsafe static CMNumMessages* CopyNumMessages(CMNumMessages* o, CMNumMessages* r)
  {
    // CMNumMessages gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyCallDetailRecordFileMetaData
  //
  //  Description: 	Wraps the CMObject copy for CMCallDetailRecordFileMetaData
  //
  //  Parameters:  	o, r (CMCallDetailRecordFileMetaData)
  //
  //  Returned:		o (CMCallDetailRecordFileMetaData)
  //
  //========================================================================
  internal unsafe static CMCallDetailRecordFileMetaData* CopyCallDetailRecordFileMetaData(CMCallDetailRecordFileMetaData* o, CMCallDetailRecordFileMetaData* r)
  {
    // The call record file metadata gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyCallDetailRecord
  //
  //  Description: 	Wraps the CMObject copy for CMCallDetailRecord
  //
  //  Parameters:  	o, r (CMCallDetailRecord)
  //
  //  Returned:		o (CMCallDetailRecord)
  //
  //========================================================================
  internal unsafe static CMCallDetailRecord* CopyCallDetailRecord(CMCallDetailRecord* o, CMCallDetailRecord* r)
  {
    // The call detail record gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyUserDcfDevice
  //
  //  Description: 	Wraps the CMObject copy for CMUserDcfDevice
  //
  //  Parameters:  	o, r (CMUserDcfDevice)
  //
  //  Returned:		o (CMUserDcfDevice)
  //
  //========================================================================
  internal unsafe static CMUserDcfDevice* CopyUserDcfDevice(CMUserDcfDevice* o, CMUserDcfDevice* r)
  {
    // The user DCF device gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyDcfDeviceInfoList
  //
  //  Description: 	Wraps the CMObject copy for CMDcfDeviceInfoList
  //
  //  Parameters:  	o, r (CMDcfDeviceInfoList)
  //
  //  Returned:		o (CMDcfDeviceInfoList)
  //
  //========================================================================
  internal unsafe static CMDcfDeviceInfoList* CopyDcfDeviceInfoList(CMDcfDeviceInfoList* o, CMDcfDeviceInfoList* r)
  {
    // The DCF device info list gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyDcfDeviceInfo
  //
  //  Description: 	Wraps the CMObject copy for CMDcfDeviceInfo
  //
  //  Parameters:  	o, r (CMDcfDeviceInfo)
  //
  //  Returned:		o (CMDcfDeviceInfo)
  //
  //========================================================================
  internal unsafe static CMDcfDeviceInfo* CopyDcfDeviceInfo(CMDcfDeviceInfo* o, CMDcfDeviceInfo* r)
  {
    // The single DCF device info record gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyProvisioningSettings
  //
  //  Description: 	Wraps the CMObject copy for CMProvisioningSettings
  //
  //  Parameters:  	o, r (CMProvisioningSettings)
  //
  //  Returned:		o (CMProvisioningSettings)
  //
  //========================================================================
  internal unsafe static CMProvisioningSettings* CopyProvisioningSettings(CMProvisioningSettings* o, CMProvisioningSettings* r)
  {
    // The provisioning settings get the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyUserSoftwareDevice
  //
  //  Description: 	Wraps the CMObject copy for CMUserSoftwareDevice
  //
  //  Parameters:  	o, r (CMUserSoftwareDevice)
  //
  //  Returned:		o (CMUserSoftwareDevice)
  //
  //========================================================================
  internal unsafe static CMUserSoftwareDevice* CopyUserSoftwareDevice(CMUserSoftwareDevice* o, CMUserSoftwareDevice* r)
  {
    // The user software device gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyServiceSettings
  //
  //  Description: 	Wraps the CMObject copy for CMServiceSettings
  //
  //  Parameters:  	o, r (CMServiceSettings)
  //
  //  Returned:		o (CMServiceSettings)
  //
  //========================================================================
  internal unsafe static CMServiceSettings* CopyServiceSettings(CMServiceSettings* o, CMServiceSettings* r)
  {
    // The service settings get the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyCallParty
  //
  //  Description: 	Wraps the CMObject copy for CMCallParty
  //
  //  Parameters:  	o, r (CMCallParty)
  //
  //  Returned:		o (CMCallParty)
  //
  //========================================================================
  internal unsafe static CMCallParty* CopyCallParty(CMCallParty* o, CMCallParty* r)
  {
    // The call party gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopySipUserAgentInfo
  //
  //  Description: 	Wraps the CMObject copy for CMSipUserAgentInfo
  //
  //  Parameters:  	o, r (CMSipUserAgentInfo)
  //
  //  Returned:		o (CMSipUserAgentInfo)
  //
  //========================================================================
  internal unsafe static CMSipUserAgentInfo* CopySipUserAgentInfo(CMSipUserAgentInfo* o, CMSipUserAgentInfo* r)
  {
    // The SIP user agent info gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopySipUserAgentRegExpressionInfo
  //
  //  Description: 	Wraps the CMObject copy for CMSipUserAgentRegExpressionInfo
  //
  //  Parameters:  	o, r (CMSipUserAgentRegExpressionInfo)
  //
  //  Returned:		o (CMSipUserAgentRegExpressionInfo)
  //
  //========================================================================
  internal unsafe static CMSipUserAgentRegExpressionInfo* CopySipUserAgentRegExpressionInfo(CMSipUserAgentRegExpressionInfo* o, CMSipUserAgentRegExpressionInfo* r)
  {
    // The regular-expression variant of the user agent info gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyNewTrunkRecordingParam
  //
  //  Description: 	Wraps the CMObject copy for CMNewTrunkRecordingParam
  //
  //  Parameters:  	o, r (CMNewTrunkRecordingParam)
  //
  //  Returned:		o (CMNewTrunkRecordingParam)
  //
  //========================================================================
  internal unsafe static CMNewTrunkRecordingParam* CopyNewTrunkRecordingParam(CMNewTrunkRecordingParam* o, CMNewTrunkRecordingParam* r)
  {
    // The trunk recording parameters get the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyMembershipList
  //
  //  Description: 	Wraps the CMObject copy for CMMembershipList
  //
  //  Parameters:  	o, r (CMMembershipList)
  //
  //  Returned:		o (CMMembershipList)
  //
  //========================================================================
  internal unsafe static CMMembershipList* CopyMembershipList(CMMembershipList* o, CMMembershipList* r)
  {
    // The membership list gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyMembership
  //
  //  Description: 	Wraps the CMObject copy for CMMembership
  //
  //  Parameters:  	o, r (CMMembership)
  //
  //  Returned:		o (CMMembership)
  //
  //========================================================================
  internal unsafe static CMMembership* CopyMembership(CMMembership* o, CMMembership* r)
  {
    // The single membership record gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyCalendarBasedRoutingInfo
  //
  //  Description: 	Wraps the CMObject copy for CMCalendarBasedRoutingInfo
  //
  //  Parameters:  	o, r (CMCalendarBasedRoutingInfo)
  //
  //  Returned:		o (CMCalendarBasedRoutingInfo)
  //
  //========================================================================
  internal unsafe static CMCalendarBasedRoutingInfo* CopyCalendarBasedRoutingInfo(CMCalendarBasedRoutingInfo* o, CMCalendarBasedRoutingInfo* r)
  {
    // The calendar routing info gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyServiceSettingList
  //
  //  Description: 	Wraps the CMObject copy for CMServiceSettingList
  //
  //  Parameters:  	o, r (CMServiceSettingList)
  //
  //  Returned:		o (CMServiceSettingList)
  //
  //========================================================================
  internal unsafe static CMServiceSettingList* CopyServiceSettingList(CMServiceSettingList* o, CMServiceSettingList* r)
  {
    // The service setting list gets the same base copy.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }

  //========================================================================
  //  Function:		CopyPersistentScriptVariable
  //
  //  Description: 	Wraps the CMObject copy for CMPersistentScriptVariable
  //
  //  Parameters:  	o, r (CMPersistentScriptVariable)
  //
  //  Returned:		o (CMPersistentScriptVariable)
  //
  //========================================================================
  internal unsafe static CMPersistentScriptVariable* CopyPersistentScriptVariable(CMPersistentScriptVariable* o, CMPersistentScriptVariable* r)
  {
    // The persistent script variable gets the same base copy as every other type in this file.
    aqrm((CMObject*)o, (CMObject*)r);
    return o;
  }
}
