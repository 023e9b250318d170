internal partial class Module1
{
    /// <summary>
    /// Passes o and r to bxgy, both viewed as CMObject*, and then returns o, so the caller gets
    /// back the group-entry pointer it passed first. The casts only reinterpret the addresses, and
    /// nothing checks at the cast that a group entry can be read as a CMObject.
    /// </summary>
    internal static unsafe SConfigStore.SGroups.CMGroupEntry* bduv(SConfigStore.SGroups.CMGroupEntry* o, SConfigStore.SGroups.CMGroupEntry* r)
    {
        // o goes first and r second here, and every other method in this class uses the same
        // order, so swapping them would make this one overload behave differently from the rest.
        bxgy((CMObject*)o, (CMObject*)r);
        // The result is always o's original address, because bxgy gets a copy of the pointer and
        // cannot reassign this local. For example, o at 0x1000 and r at 0x2000 return 0x1000.
        return o;
    }

    /// <summary>
    /// Uses the same two steps for a group primary collection. bxgy runs first, so if it throws,
    /// nothing is returned.
    /// </summary>
    internal static unsafe SConfigStore.SGroups.CMGroupPrimaryCollection* bduy(SConfigStore.SGroups.CMGroupPrimaryCollection* o, SConfigStore.SGroups.CMGroupPrimaryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable group collection variant. r is only handed to bxgy and is never returned or stored
    /// here.
    /// </summary>
    internal static unsafe SConfigStore.SGroups.CMGroupEntrySortableCollection* bdvb(SConfigStore.SGroups.CMGroupEntrySortableCollection* o, SConfigStore.SGroups.CMGroupEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Group enum variant. A null o reaches bxgy as a null CMObject* and, if bxgy returns normally,
    /// comes back as null.
    /// </summary>
    internal static unsafe SConfigStore.SGroups.CMGroupEnum* bdve(SConfigStore.SGroups.CMGroupEnum* o, SConfigStore.SGroups.CMGroupEnum* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Preferred public number entry variant. The typed return lets callers keep the specific
    /// pointer type without casting back from CMObject*.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMPreferredPublicNumberEntry* bese(SConfigStore.SInternalNumbers.CMPreferredPublicNumberEntry* o, SConfigStore.SInternalNumbers.CMPreferredPublicNumberEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable collection of preferred public number entries. The casts perform no runtime
    /// conversion, only a change of pointer type.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMPreferredPublicNumberEntrySortableCollection* besh(SConfigStore.SInternalNumbers.CMPreferredPublicNumberEntrySortableCollection* o, SConfigStore.SInternalNumbers.CMPreferredPublicNumberEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Preferred public number collection variant. It returns o whatever bxgy does with the two
    /// addresses.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMPreferredPublicNumberEntryCollection* besk(SConfigStore.SInternalNumbers.CMPreferredPublicNumberEntryCollection* o, SConfigStore.SInternalNumbers.CMPreferredPublicNumberEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Public number entry variant. Both arguments must share this type, so mixing entry kinds
    /// needs an explicit cast at the call site.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMPublicNumberEntry* besn(SConfigStore.SInternalNumbers.CMPublicNumberEntry* o, SConfigStore.SInternalNumbers.CMPublicNumberEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable public number collection. It forwards to bxgy and then hands back the first
    /// argument.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMPublicNumberEntrySortableCollection* besq(SConfigStore.SInternalNumbers.CMPublicNumberEntrySortableCollection* o, SConfigStore.SInternalNumbers.CMPublicNumberEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Public number collection variant. If o and r are the same address, bxgy receives that
    /// address twice and it is still returned.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMPublicNumberEntryCollection* best(SConfigStore.SInternalNumbers.CMPublicNumberEntryCollection* o, SConfigStore.SInternalNumbers.CMPublicNumberEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Valid port bundle entry variant. The address returned equals the address passed as o.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMValidPortBundleEntry* besw(SConfigStore.SInternalNumbers.CMValidPortBundleEntry* o, SConfigStore.SInternalNumbers.CMValidPortBundleEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable valid port bundle collection. Both pointers are viewed as CMObject* only for the
    /// duration of the call.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMValidPortBundleEntrySortableCollection* besz(SConfigStore.SInternalNumbers.CMValidPortBundleEntrySortableCollection* o, SConfigStore.SInternalNumbers.CMValidPortBundleEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Primary collection of valid port bundles. r plays no part in the return value.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMValidPortBundlePrimaryCollection* betc(SConfigStore.SInternalNumbers.CMValidPortBundlePrimaryCollection* o, SConfigStore.SInternalNumbers.CMValidPortBundlePrimaryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Internal number entry in SInternalNumbers. It is a separate type from the SUsers internal
    /// number entry handled by bfmf, though both reach bxgy.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMInternalNumberEntry* betf(SConfigStore.SInternalNumbers.CMInternalNumberEntry* o, SConfigStore.SInternalNumbers.CMInternalNumberEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable internal number collection in SInternalNumbers. It returns o after bxgy completes.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMInternalNumberEntrySortableCollection* beti(SConfigStore.SInternalNumbers.CMInternalNumberEntrySortableCollection* o, SConfigStore.SInternalNumbers.CMInternalNumberEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Internal number primary collection. The casts compile only because the method is unsafe and
    /// takes raw pointers.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMInternalNumberPrimaryCollection* betl(SConfigStore.SInternalNumbers.CMInternalNumberPrimaryCollection* o, SConfigStore.SInternalNumbers.CMInternalNumberPrimaryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Internal number enum variant. Like the others, it returns its first parameter after the bxgy
    /// call.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMInternalNumberEnum* beto(SConfigStore.SInternalNumbers.CMInternalNumberEnum* o, SConfigStore.SInternalNumbers.CMInternalNumberEnum* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Port public number entry variant. bxgy receives o then r, in that order.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMPortPublicNumberEntry* betr(SConfigStore.SInternalNumbers.CMPortPublicNumberEntry* o, SConfigStore.SInternalNumbers.CMPortPublicNumberEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Collection of port public number entries. The pointer value returned is the untouched first
    /// argument.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMPortPublicNumberEntryCollection* betu(SConfigStore.SInternalNumbers.CMPortPublicNumberEntryCollection* o, SConfigStore.SInternalNumbers.CMPortPublicNumberEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable port public number collection. No check is made on either pointer before bxgy is
    /// called.
    /// </summary>
    internal static unsafe SConfigStore.SInternalNumbers.CMPortPublicNumberEntrySortableCollection* betx(SConfigStore.SInternalNumbers.CMPortPublicNumberEntrySortableCollection* o, SConfigStore.SInternalNumbers.CMPortPublicNumberEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User situation entry variant. It returns o once bxgy returns normally.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserSituationEntry* bfji(SConfigStore.SUsers.CMUserSituationEntry* o, SConfigStore.SUsers.CMUserSituationEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User situation collection. r is passed through to bxgy but never returned.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserSituationEntryCollection* bfjl(SConfigStore.SUsers.CMUserSituationEntryCollection* o, SConfigStore.SUsers.CMUserSituationEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable user situation collection. It uses the same call-then-return sequence as every
    /// method in this class.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserSituationEntrySortableCollection* bfjo(SConfigStore.SUsers.CMUserSituationEntrySortableCollection* o, SConfigStore.SUsers.CMUserSituationEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User file name entry variant. The typed result avoids casting back from CMObject* at the
    /// call site.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserFileNameEntry* bfjr(SConfigStore.SUsers.CMUserFileNameEntry* o, SConfigStore.SUsers.CMUserFileNameEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User file name collection. bxgy sees both addresses as CMObject*, with no layout check at
    /// the cast.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserFileNameEntryCollection* bfju(SConfigStore.SUsers.CMUserFileNameEntryCollection* o, SConfigStore.SUsers.CMUserFileNameEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable user file name collection. It returns the first pointer unchanged.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserFileNameEntrySortableCollection* bfjx(SConfigStore.SUsers.CMUserFileNameEntrySortableCollection* o, SConfigStore.SUsers.CMUserFileNameEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Redial item entry variant. A null o passes through and is returned as null if bxgy returns
    /// normally.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMRedialItemEntry* bfka(SConfigStore.SUsers.CMRedialItemEntry* o, SConfigStore.SUsers.CMRedialItemEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Redial item collection. It forwards o and r, in that order, to bxgy.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMRedialItemEntryCollection* bfkd(SConfigStore.SUsers.CMRedialItemEntryCollection* o, SConfigStore.SUsers.CMRedialItemEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable redial item collection. The return value does not depend on r.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMRedialItemEntrySortableCollection* bfkg(SConfigStore.SUsers.CMRedialItemEntrySortableCollection* o, SConfigStore.SUsers.CMRedialItemEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User phone call list entry. It returns o after bxgy has run.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserPhoneCallListEntry* bfkj(SConfigStore.SUsers.CMUserPhoneCallListEntry* o, SConfigStore.SUsers.CMUserPhoneCallListEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Primary collection of phone call list entries. Only the pointer type changes at the casts,
    /// not the address.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserPhoneCallListPrimaryCollection* bfkm(SConfigStore.SUsers.CMUserPhoneCallListPrimaryCollection* o, SConfigStore.SUsers.CMUserPhoneCallListPrimaryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable phone call list collection. bxgy is invoked once, with the first argument first.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserPhoneCallListEntrySortableCollection* bfkp(SConfigStore.SUsers.CMUserPhoneCallListEntrySortableCollection* o, SConfigStore.SUsers.CMUserPhoneCallListEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Callback request entry variant. The caller receives the same address it supplied as o.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserPhoneCallbackRequestEntry* bfks(SConfigStore.SUsers.CMUserPhoneCallbackRequestEntry* o, SConfigStore.SUsers.CMUserPhoneCallbackRequestEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable callback request collection. r is only read by the bxgy call.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserPhoneCallbackRequestEntrySortableCollection* bfkv(SConfigStore.SUsers.CMUserPhoneCallbackRequestEntrySortableCollection* o, SConfigStore.SUsers.CMUserPhoneCallbackRequestEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Primary collection of callback requests. It follows the same forward-then-return order as
    /// the other methods.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserPhoneCallbackRequestPrimaryCollection* bfky(SConfigStore.SUsers.CMUserPhoneCallbackRequestPrimaryCollection* o, SConfigStore.SUsers.CMUserPhoneCallbackRequestPrimaryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Phone book entry variant. Both parameters must be phone book entry pointers at compile time.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMPhoneBookEntry* bflb(SConfigStore.SUsers.CMPhoneBookEntry* o, SConfigStore.SUsers.CMPhoneBookEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Phone book entry collection. It returns o regardless of what bxgy does with the addresses.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMPhoneBookEntryCollection* bfle(SConfigStore.SUsers.CMPhoneBookEntryCollection* o, SConfigStore.SUsers.CMPhoneBookEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable phone book collection. The casts are unchecked reinterpretations to CMObject*.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMPhoneBookEntrySortableCollection* bflh(SConfigStore.SUsers.CMPhoneBookEntrySortableCollection* o, SConfigStore.SUsers.CMPhoneBookEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// NT account entry variant. If bxgy throws, the exception propagates and no value is returned.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserNTAccountEntry* bflk(SConfigStore.SUsers.CMUserNTAccountEntry* o, SConfigStore.SUsers.CMUserNTAccountEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// NT account collection. Its result is the unchanged first pointer.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserNTAccountEntryCollection* bfln(SConfigStore.SUsers.CMUserNTAccountEntryCollection* o, SConfigStore.SUsers.CMUserNTAccountEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable NT account collection. bxgy gets o first, then r.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserNTAccountEntrySortableCollection* bflq(SConfigStore.SUsers.CMUserNTAccountEntrySortableCollection* o, SConfigStore.SUsers.CMUserNTAccountEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Signal relation entry variant. Equal o and r reach bxgy as one address passed twice.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMSignalRelationEntry* bflt(SConfigStore.SUsers.CMSignalRelationEntry* o, SConfigStore.SUsers.CMSignalRelationEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Signal relation collection. It returns o once the bxgy call finishes.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMSignalRelationEntryCollection* bflw(SConfigStore.SUsers.CMSignalRelationEntryCollection* o, SConfigStore.SUsers.CMSignalRelationEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable signal relation collection. r does not affect the returned pointer.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMSignalRelationEntrySortableCollection* bflz(SConfigStore.SUsers.CMSignalRelationEntrySortableCollection* o, SConfigStore.SUsers.CMSignalRelationEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Internal number collection under SUsers. This is a type separate from the SInternalNumbers
    /// collections above.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMInternalNumberEntryCollection* bfmc(SConfigStore.SUsers.CMInternalNumberEntryCollection* o, SConfigStore.SUsers.CMInternalNumberEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Internal number entry under SUsers. It is distinct from the SInternalNumbers entry handled
    /// by betf, so it needs its own overload.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMInternalNumberEntry* bfmf(SConfigStore.SUsers.CMInternalNumberEntry* o, SConfigStore.SUsers.CMInternalNumberEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable internal number collection under SUsers. It uses the same call-then-return-o
    /// sequence.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMInternalNumberEntrySortableCollection* bfmi(SConfigStore.SUsers.CMInternalNumberEntrySortableCollection* o, SConfigStore.SUsers.CMInternalNumberEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Membership entry variant. The address handed back matches the one passed as o.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMMembershipEntry* bfml(SConfigStore.SUsers.CMMembershipEntry* o, SConfigStore.SUsers.CMMembershipEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Membership collection. Both pointers are viewed as CMObject* only while bxgy runs.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMMembershipEntryCollection* bfmo(SConfigStore.SUsers.CMMembershipEntryCollection* o, SConfigStore.SUsers.CMMembershipEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable membership collection. It performs no null or type check before the call.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMMembershipEntrySortableCollection* bfmr(SConfigStore.SUsers.CMMembershipEntrySortableCollection* o, SConfigStore.SUsers.CMMembershipEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Current user device entry. It returns o after forwarding both pointers.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMCurrentUserDeviceEntry* bfmu(SConfigStore.SUsers.CMCurrentUserDeviceEntry* o, SConfigStore.SUsers.CMCurrentUserDeviceEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Current user device collection. r is passed to bxgy and then dropped.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMCurrentUserDeviceEntryCollection* bfmx(SConfigStore.SUsers.CMCurrentUserDeviceEntryCollection* o, SConfigStore.SUsers.CMCurrentUserDeviceEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable current user device collection. The typed return spares callers a cast.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMCurrentUserDeviceEntrySortableCollection* bfna(SConfigStore.SUsers.CMCurrentUserDeviceEntrySortableCollection* o, SConfigStore.SUsers.CMCurrentUserDeviceEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Parallel call entry variant. Its argument order, o then r, matches every other method here.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMParallelCallEntry* bfnd(SConfigStore.SUsers.CMParallelCallEntry* o, SConfigStore.SUsers.CMParallelCallEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Parallel call collection. A null o returns null if bxgy returns normally.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMParallelCallEntryCollection* bfng(SConfigStore.SUsers.CMParallelCallEntryCollection* o, SConfigStore.SUsers.CMParallelCallEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable parallel call collection. The result is always o's incoming address.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMParallelCallEntrySortableCollection* bfnj(SConfigStore.SUsers.CMParallelCallEntrySortableCollection* o, SConfigStore.SUsers.CMParallelCallEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User intrusion number entry. bxgy runs before the return, so exceptions stop the method
    /// there.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserIntrusionNumberEntry* bfnm(SConfigStore.SUsers.CMUserIntrusionNumberEntry* o, SConfigStore.SUsers.CMUserIntrusionNumberEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User intrusion number collection. It forwards to bxgy and returns o.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserIntrusionNumberEntryCollection* bfnp(SConfigStore.SUsers.CMUserIntrusionNumberEntryCollection* o, SConfigStore.SUsers.CMUserIntrusionNumberEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable intrusion number collection. The casts only change the static pointer type.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserIntrusionNumberEntrySortableCollection* bfns(SConfigStore.SUsers.CMUserIntrusionNumberEntrySortableCollection* o, SConfigStore.SUsers.CMUserIntrusionNumberEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Substituted number entry variant. The returned value ignores r.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMSubstitutedNumberEntry* bfnv(SConfigStore.SUsers.CMSubstitutedNumberEntry* o, SConfigStore.SUsers.CMSubstitutedNumberEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Substituted number collection. It returns the first argument unchanged.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMSubstitutedNumberEntryCollection* bfny(SConfigStore.SUsers.CMSubstitutedNumberEntryCollection* o, SConfigStore.SUsers.CMSubstitutedNumberEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable substituted number collection. It uses the same two-step body as the rest.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMSubstitutedNumberEntrySortableCollection* bfob(SConfigStore.SUsers.CMSubstitutedNumberEntrySortableCollection* o, SConfigStore.SUsers.CMSubstitutedNumberEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Public-numbers-with-owners view entry. Both addresses reach bxgy as CMObject*.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMPublicNumbersWithOwnersViewEntry* bfoe(SConfigStore.SUsers.CMPublicNumbersWithOwnersViewEntry* o, SConfigStore.SUsers.CMPublicNumbersWithOwnersViewEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Primary collection for the public-numbers-with-owners view. It returns o after the call.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMPublicNumbersWithOwnersViewPrimaryCollection* bfoh(SConfigStore.SUsers.CMPublicNumbersWithOwnersViewPrimaryCollection* o, SConfigStore.SUsers.CMPublicNumbersWithOwnersViewPrimaryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable public-numbers-with-owners view collection. r is only an input to bxgy.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMPublicNumbersWithOwnersViewEntrySortableCollection* bfok(SConfigStore.SUsers.CMPublicNumbersWithOwnersViewEntrySortableCollection* o, SConfigStore.SUsers.CMPublicNumbersWithOwnersViewEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Internal-numbers-with-owners view entry. The caller gets back the pointer it passed first.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMInternalNumbersWithOwnersViewEntry* bfon(SConfigStore.SUsers.CMInternalNumbersWithOwnersViewEntry* o, SConfigStore.SUsers.CMInternalNumbersWithOwnersViewEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Primary collection for the internal-numbers-with-owners view. No layout check happens at
    /// either cast.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMInternalNumbersWithOwnersViewPrimaryCollection* bfoq(SConfigStore.SUsers.CMInternalNumbersWithOwnersViewPrimaryCollection* o, SConfigStore.SUsers.CMInternalNumbersWithOwnersViewPrimaryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable internal-numbers-with-owners view collection. It calls bxgy once, then returns.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMInternalNumbersWithOwnersViewEntrySortableCollection* bfot(SConfigStore.SUsers.CMInternalNumbersWithOwnersViewEntrySortableCollection* o, SConfigStore.SUsers.CMInternalNumbersWithOwnersViewEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Fax forwarding entry variant. Passing the same pointer twice is allowed and returns it.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMFaxForwardingEntry* bfow(SConfigStore.SUsers.CMFaxForwardingEntry* o, SConfigStore.SUsers.CMFaxForwardingEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Fax forwarding collection. Its return value is o regardless of bxgy's effects.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMFaxForwardingEntryCollection* bfoz(SConfigStore.SUsers.CMFaxForwardingEntryCollection* o, SConfigStore.SUsers.CMFaxForwardingEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable fax forwarding collection. It forwards o first, then r.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMFaxForwardingEntrySortableCollection* bfpc(SConfigStore.SUsers.CMFaxForwardingEntrySortableCollection* o, SConfigStore.SUsers.CMFaxForwardingEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User email address entry. A null o yields null if bxgy completes.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserEmailAddressesEntry* bfpf(SConfigStore.SUsers.CMUserEmailAddressesEntry* o, SConfigStore.SUsers.CMUserEmailAddressesEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User email address collection. It returns o unchanged.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserEmailAddressesEntryCollection* bfpi(SConfigStore.SUsers.CMUserEmailAddressesEntryCollection* o, SConfigStore.SUsers.CMUserEmailAddressesEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable user email address collection. Only the pointer type changes at the casts.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserEmailAddressesEntrySortableCollection* bfpl(SConfigStore.SUsers.CMUserEmailAddressesEntrySortableCollection* o, SConfigStore.SUsers.CMUserEmailAddressesEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User SIP credentials variant. It has no matching collection overload in this class and
    /// otherwise follows the same pattern.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserSipCredentials* bfpo(SConfigStore.SUsers.CMUserSipCredentials* o, SConfigStore.SUsers.CMUserSipCredentials* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User entry variant. It returns o after handing both pointers to bxgy.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserEntry* bfpr(SConfigStore.SUsers.CMUserEntry* o, SConfigStore.SUsers.CMUserEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User primary collection. r does not influence the result.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserPrimaryCollection* bfpu(SConfigStore.SUsers.CMUserPrimaryCollection* o, SConfigStore.SUsers.CMUserPrimaryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable user entry collection. It uses the same forward-then-return body.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserEntrySortableCollection* bfpx(SConfigStore.SUsers.CMUserEntrySortableCollection* o, SConfigStore.SUsers.CMUserEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// User enum variant. The first argument comes back untouched.
    /// </summary>
    internal static unsafe SConfigStore.SUsers.CMUserEnum* bfqa(SConfigStore.SUsers.CMUserEnum* o, SConfigStore.SUsers.CMUserEnum* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Port entry variant. The typed return keeps the port entry pointer type for the caller.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortEntry* bfqd(SConfigStore.SPortBundle.CMPortEntry* o, SConfigStore.SPortBundle.CMPortEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Port entry collection. bxgy receives the two addresses as CMObject*.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortEntryCollection* bfqg(SConfigStore.SPortBundle.CMPortEntryCollection* o, SConfigStore.SPortBundle.CMPortEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable port entry collection. If bxgy throws, no pointer is returned.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortEntrySortableCollection* bfqj(SConfigStore.SPortBundle.CMPortEntrySortableCollection* o, SConfigStore.SPortBundle.CMPortEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Port bundle line-out number replacement entry. It returns o after the call.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortBundleLineOutNumReplEntry* bfqm(SConfigStore.SPortBundle.CMPortBundleLineOutNumReplEntry* o, SConfigStore.SPortBundle.CMPortBundleLineOutNumReplEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Collection of line-out number replacement entries. o is forwarded before r.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortBundleLineOutNumReplEntryCollection* bfqp(SConfigStore.SPortBundle.CMPortBundleLineOutNumReplEntryCollection* o, SConfigStore.SPortBundle.CMPortBundleLineOutNumReplEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable line-out number replacement collection. Its result equals the incoming o.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortBundleLineOutNumReplEntrySortableCollection* bfqs(SConfigStore.SPortBundle.CMPortBundleLineOutNumReplEntrySortableCollection* o, SConfigStore.SPortBundle.CMPortBundleLineOutNumReplEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Port number range entry variant. The casts perform no check on either pointer.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortNumberRangeEntry* bfqv(SConfigStore.SPortBundle.CMPortNumberRangeEntry* o, SConfigStore.SPortBundle.CMPortNumberRangeEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Port number range collection. It returns o whatever bxgy does.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortNumberRangeEntryCollection* bfqy(SConfigStore.SPortBundle.CMPortNumberRangeEntryCollection* o, SConfigStore.SPortBundle.CMPortNumberRangeEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable port number range collection. r is passed to bxgy only.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortNumberRangeEntrySortableCollection* bfrb(SConfigStore.SPortBundle.CMPortNumberRangeEntrySortableCollection* o, SConfigStore.SPortBundle.CMPortNumberRangeEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Routed number entry variant. A null o is returned as null when bxgy returns normally.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMRoutedNumberEntry* bfre(SConfigStore.SPortBundle.CMRoutedNumberEntry* o, SConfigStore.SPortBundle.CMRoutedNumberEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Routed number collection. It uses the same call-then-return sequence.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMRoutedNumberEntryCollection* bfrh(SConfigStore.SPortBundle.CMRoutedNumberEntryCollection* o, SConfigStore.SPortBundle.CMRoutedNumberEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable routed number collection. It hands back the first pointer.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMRoutedNumberEntrySortableCollection* bfrk(SConfigStore.SPortBundle.CMRoutedNumberEntrySortableCollection* o, SConfigStore.SPortBundle.CMRoutedNumberEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Time slice entry variant. bxgy sees both time slice pointers as CMObject*.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMTimeSliceEntry* bfrn(SConfigStore.SPortBundle.CMTimeSliceEntry* o, SConfigStore.SPortBundle.CMTimeSliceEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Time slice collection. Its returned address is o's own.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMTimeSliceEntryCollection* bfrq(SConfigStore.SPortBundle.CMTimeSliceEntryCollection* o, SConfigStore.SPortBundle.CMTimeSliceEntryCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Sortable time slice collection. It forwards o then r and returns o.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMTimeSliceEntrySortableCollection* bfrt(SConfigStore.SPortBundle.CMTimeSliceEntrySortableCollection* o, SConfigStore.SPortBundle.CMTimeSliceEntrySortableCollection* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Port bundle entry variant. Equal o and r reach bxgy as the same address.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortBundleEntry* bfrw(SConfigStore.SPortBundle.CMPortBundleEntry* o, SConfigStore.SPortBundle.CMPortBundleEntry* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }

    /// <summary>
    /// Port bundle enum, the last overload here. Like every method above, it returns o after bxgy.
    /// </summary>
    internal static unsafe SConfigStore.SPortBundle.CMPortBundleEnum* bfrz(SConfigStore.SPortBundle.CMPortBundleEnum* o, SConfigStore.SPortBundle.CMPortBundleEnum* r)
    {
        bxgy((CMObject*)o, (CMObject*)r);
        return o;
    }
}
