/*
 * Wraps one transport record that describes a number range on a port, and answers whether a given
 * number falls in that range. Each data field sits next to an "is null" flag in the record. Every
 * setter clears the matching flag, and the string setters throw on null. The public constructor
 * marks every flag as null. IsNumberInRange reads the same properties: for ISDN ranges it matches
 * a country, area and head prefix and then compares the tail against the bounds; for SIP URI
 * ranges it uses LIKE-style patterns built from the head and the realm. Clone, ApplyData, Verbose
 * and ToString all work field by field on the wrapped record.
 */
using System;
using System.ServiceModel;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.Helpers;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Business-object view of a port number range; the state is the wrapped transport record plus
    /// an optional parent port.
    /// </summary>
    public class PortNumberRangeEntry : SObject, IDisposable
    {
        /// <summary>
        /// Holds every value and null flag; the properties read and write it directly.
        /// </summary>
        internal TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry m_TPortNumberRangeEntry;
        /// <summary>
        /// Internal, so it can only be set from inside the assembly; Dispose sets it back to null.
        /// </summary>
        internal PortEntry parentEntry = null;
        /// <summary>
        /// Returns false for any number type other than ISDN and SIP URI, and also when the chosen
        /// branch finds no match.
        /// </summary>
        public bool IsNumberInRange(string number)
        {
            string tmp;
            // Builds the prefix "+" + CountryCode + AreaCode, and adds HeadNumber only when it is
            // non-empty; for example "+49" + "30" + "" gives "+4930".
            if (NumberType == PortNumberRangeType.RangeTypISDN)
            {
                if (HeadNumber == null || HeadNumber == "")
                    tmp = string.Format("+{0}{1}", CountryCode, AreaCode);
                else
                    tmp = string.Format("+{0}{1}{2}", CountryCode, AreaCode, HeadNumber);

                // A number shorter than the prefix cannot start with it, and this check also keeps
                // the Substring call below inside bounds.
                if (tmp.Length > number.Length)
                    return false;
                // A number equal to the whole prefix matches only when both tail bounds are empty;
                // the comparison ignores case.
                if (string.Compare(tmp, number, StringComparison.InvariantCultureIgnoreCase) == 0 && string.IsNullOrEmpty(TailNumberStart) && string.IsNullOrEmpty(TailNumberEnd))
                    return true;
                // Every other number must begin with the prefix; otherwise it is rejected before
                // any tail work.
                if (string.Compare(tmp, number.Substring(0, tmp.Length), StringComparison.InvariantCultureIgnoreCase) != 0)
                    return false;

                // The tail is everything after the prefix, and it may be empty when the number
                // equals the prefix.
                string number_tail = number.Substring(tmp.Length);
                // The number's tail is brought to the length of the bounds before comparing. With
                // prefix "+4930" and number "+49301234", the tail is "1234". If TailNumberStart is
                // "100000", nLen is 6 - 4 = 2 and the tail is padded to "123400". If nLen is zero
                // or less, the tail is cut to at most the length of TailNumberEnd, so with an end of "99"
                // it becomes "12".
                int nLen = TailNumberStart.Length - (number.Length - tmp.Length);
                // Padding with zeros makes a short tail compare like the lowest number of that
                // length. With start "1000", number "+49301" (tail "1") becomes "1000", which
                // equals the start bound and is accepted. When the tail is longer than the bounds,
                // the extra digits are dropped, so "12345" against an end of "1999" becomes
                // "1234".
                if (nLen > 0)
                    number_tail += "000000000000000000000000000".Substring(0, nLen);
                else
                    number_tail = number_tail.Substring(0, Math.Min(number_tail.Length, TailNumberEnd.Length));

                // The rebuilt number must be "+" followed by a non-zero digit and 1 to 30 more
                // digits, which is 2 to 31 digits in all; letters or a leading zero after "+" fail
                // here.
                if (!System.Text.RegularExpressions.Regex.IsMatch(tmp + number_tail, @"^[+][1-9][0-9]{1,30}$"))
                    return false;
                // Ordinal comparison of digit strings matches numeric order only when the lengths
                // are equal, which the padding or cutting above is meant to give; both bounds are
                // inclusive.
                if (string.CompareOrdinal(number_tail, TailNumberStart) >= 0 && string.CompareOrdinal(number_tail, TailNumberEnd) <= 0)
                    return true;
            }
            else if (NumberType == PortNumberRangeType.RangeTypSIPUri)
            {
                // Pattern "SIP:" + HeadNumber + Realm; a null HeadNumber formats as nothing, so
                // the pattern is just "SIP:" + Realm.
                tmp = string.Format("SIP:{0}{1}", HeadNumber, Realm);
                // An empty head or a lone "*" means any user part in the realm.
                if (string.IsNullOrEmpty(HeadNumber) || HeadNumber.Equals("*"))
                {
                    // "%" in front of the realm lets any user part match, for example
                    // "SIP:%@pbx.local".
                    tmp = string.Format("SIP:%{0}", Realm);
                    if (NumberHelper.IsSqlLikeMatch(number, tmp))
                        return true;
                }
                // Turns "*" in the head into "%" so the head can carry wildcards, for example head
                // "10*" gives "SIP:10%" + Realm.
                tmp = tmp.Replace('*', '%');
                if (NumberHelper.IsSqlLikeMatch(number, tmp))
                    return true;
            }
            // Reached by unmatched ISDN and SIP numbers and by every other number type.
            return false;
        }
        /// <summary>
        /// Creates an empty entry whose fields are all marked null, so ValidateNotNullMembers fails
        /// until each required field has been set.
        /// </summary>
        public PortNumberRangeEntry()
            : base()
        {
            // Must run before the flag writes below, because they go through the field that this
            // call assigns.
            SetTransportObject(new TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry());
            m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null = true;
            m_TPortNumberRangeEntry.m_PortID_Is_Null = true;
            m_TPortNumberRangeEntry.m_NumberType_Is_Null = true;
            m_TPortNumberRangeEntry.m_CountryCode_Is_Null = true;
            m_TPortNumberRangeEntry.m_AreaCode_Is_Null = true;
            m_TPortNumberRangeEntry.m_HeadNumber_Is_Null = true;
            m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null = true;
            m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null = true;
            m_TPortNumberRangeEntry.m_Realm_Is_Null = true;
            // An empty row id; Dispose writes the same value.
            m_TPortNumberRangeEntry.m_DataRowId = Guid.Empty;

            // Runs last so that a default set through a property clears the null flag marked
            // above; here the hook is empty.
            SetDefaultValues();
        }
        /// <summary>
        /// Wraps a record that already exists as it is: no flags are reset and SetDefaultValues is
        /// not called.
        /// </summary>
        internal PortNumberRangeEntry(TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry TEntry)
        {
            this.SetTransportObject(TEntry);
        }

        /// <summary>
        /// Gives internal code the wrapped record, for example to send it back as a whole.
        /// </summary>
        internal virtual TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry TPortNumberRangesEntry { get { return m_TPortNumberRangeEntry; } }
        public virtual PortEntry ParentEntry { get { return parentEntry; } }
        /// <summary>
        /// Always 0 in this class.
        /// </summary>
        protected virtual long ProxyNumber { get { return 0; } }
        /// <summary>
        /// Read-only here; it can only come from the wrapped record, through Clone, or through the
        /// internal constructor.
        /// </summary>
        public virtual int PortNumberRangeID { get { return m_TPortNumberRangeEntry.m_PortNumberRangeID; } }
        public virtual bool IsPortNumberRangeIDNull { get { return m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null; } }
        public virtual int PortID { get { return m_TPortNumberRangeEntry.m_PortID; } set { m_TPortNumberRangeEntry.m_PortID = value; m_TPortNumberRangeEntry.m_PortID_Is_Null = false; } }
        public virtual bool IsPortIDNull { get { return m_TPortNumberRangeEntry.m_PortID_Is_Null; } }
        /// <summary>
        /// Stored as an int in the record and cast to and from the enum, so a record value with no
        /// enum member still casts without error.
        /// </summary>
        public virtual PortNumberRangeType NumberType { get { return (PortNumberRangeType)m_TPortNumberRangeEntry.m_NumberType; } set { m_TPortNumberRangeEntry.m_NumberType = (int)value; m_TPortNumberRangeEntry.m_NumberType_Is_Null = false; } }
        public virtual bool IsNumberTypeNull { get { return m_TPortNumberRangeEntry.m_NumberType_Is_Null; } }
        /// <summary>
        /// Null is refused with an exception, so the null state is kept only in the flag; an empty
        /// string is accepted and counts as not null.
        /// </summary>
        public virtual string CountryCode { get { return m_TPortNumberRangeEntry.m_CountryCode; } set { if (value == null) throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method"); else { m_TPortNumberRangeEntry.m_CountryCode = value; m_TPortNumberRangeEntry.m_CountryCode_Is_Null = false; } } }
        public virtual bool IsCountryCodeNull { get { return m_TPortNumberRangeEntry.m_CountryCode_Is_Null; } }
        public virtual string AreaCode { get { return m_TPortNumberRangeEntry.m_AreaCode; } set { if (value == null) throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method"); else { m_TPortNumberRangeEntry.m_AreaCode = value; m_TPortNumberRangeEntry.m_AreaCode_Is_Null = false; } } }
        public virtual bool IsAreaCodeNull { get { return m_TPortNumberRangeEntry.m_AreaCode_Is_Null; } }
        public virtual string HeadNumber { get { return m_TPortNumberRangeEntry.m_HeadNumber; } set { if (value == null) throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method"); else { m_TPortNumberRangeEntry.m_HeadNumber = value; m_TPortNumberRangeEntry.m_HeadNumber_Is_Null = false; } } }
        public virtual bool IsHeadNumberNull { get { return m_TPortNumberRangeEntry.m_HeadNumber_Is_Null; } }
        public virtual string TailNumberStart { get { return m_TPortNumberRangeEntry.m_TailNumberStart; } set { if (value == null) throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method"); else { m_TPortNumberRangeEntry.m_TailNumberStart = value; m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null = false; } } }
        public virtual bool IsTailNumberStartNull { get { return m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null; } }
        public virtual string TailNumberEnd { get { return m_TPortNumberRangeEntry.m_TailNumberEnd; } set { if (value == null) throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method"); else { m_TPortNumberRangeEntry.m_TailNumberEnd = value; m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null = false; } } }
        public virtual bool IsTailNumberEndNull { get { return m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null; } }
        public virtual string Realm { get { return m_TPortNumberRangeEntry.m_Realm; } set { if (value == null) throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method"); else { m_TPortNumberRangeEntry.m_Realm = value; m_TPortNumberRangeEntry.m_Realm_Is_Null = false; } } }
        public virtual bool IsRealmNull { get { return m_TPortNumberRangeEntry.m_Realm_Is_Null; } }
    #region Method-Section
        /// <summary>
        /// Replaces the wrapped record without copying it and without touching parentEntry.
        /// </summary>
        internal virtual void SetTransportObject(TorveRia.WSIppbxServerFacade.TPortNumberRangeEnum.TPortNumberRangeEntry TEntry)
        {
            m_TPortNumberRangeEntry = TEntry;
        }
        /// <summary>
        /// Copies every data field and flag except PortNumberRangeID and the row id, so the target
        /// keeps its own identity and the source's values overwrite its own.
        /// </summary>
        public virtual void ApplyData(PortNumberRangeEntry entry)
        {
			m_TPortNumberRangeEntry.m_PortID_Is_Null = entry.m_TPortNumberRangeEntry.m_PortID_Is_Null;
			m_TPortNumberRangeEntry.m_PortID = entry.m_TPortNumberRangeEntry.m_PortID;
			m_TPortNumberRangeEntry.m_NumberType_Is_Null = entry.m_TPortNumberRangeEntry.m_NumberType_Is_Null;
			m_TPortNumberRangeEntry.m_NumberType = entry.m_TPortNumberRangeEntry.m_NumberType;
			m_TPortNumberRangeEntry.m_CountryCode_Is_Null = entry.m_TPortNumberRangeEntry.m_CountryCode_Is_Null;
			m_TPortNumberRangeEntry.m_CountryCode = entry.m_TPortNumberRangeEntry.m_CountryCode;
			m_TPortNumberRangeEntry.m_AreaCode_Is_Null = entry.m_TPortNumberRangeEntry.m_AreaCode_Is_Null;
			m_TPortNumberRangeEntry.m_AreaCode = entry.m_TPortNumberRangeEntry.m_AreaCode;
			m_TPortNumberRangeEntry.m_HeadNumber_Is_Null = entry.m_TPortNumberRangeEntry.m_HeadNumber_Is_Null;
			m_TPortNumberRangeEntry.m_HeadNumber = entry.m_TPortNumberRangeEntry.m_HeadNumber;
			m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null = entry.m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null;
			m_TPortNumberRangeEntry.m_TailNumberStart = entry.m_TPortNumberRangeEntry.m_TailNumberStart;
			m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null = entry.m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null;
			m_TPortNumberRangeEntry.m_TailNumberEnd = entry.m_TPortNumberRangeEntry.m_TailNumberEnd;
			m_TPortNumberRangeEntry.m_Realm_Is_Null = entry.m_TPortNumberRangeEntry.m_Realm_Is_Null;
			m_TPortNumberRangeEntry.m_Realm = entry.m_TPortNumberRangeEntry.m_Realm;
        }
        /// <summary>
        /// Checks in a fixed order and throws for the first null field only; PortNumberRangeID is
        /// not required, so an entry that has not been saved yet can pass.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if (m_TPortNumberRangeEntry.m_PortID_Is_Null)
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.ARGUMENT_IS_NULL, "PortID");
            if (m_TPortNumberRangeEntry.m_NumberType_Is_Null)
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.ARGUMENT_IS_NULL, "NumberType");
            if (m_TPortNumberRangeEntry.m_CountryCode_Is_Null)
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.ARGUMENT_IS_NULL, "CountryCode");
            if (m_TPortNumberRangeEntry.m_AreaCode_Is_Null)
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.ARGUMENT_IS_NULL, "AreaCode");
            if (m_TPortNumberRangeEntry.m_HeadNumber_Is_Null)
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.ARGUMENT_IS_NULL, "HeadNumber");
            if (m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null)
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.ARGUMENT_IS_NULL, "TailNumberStart");
            if (m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null)
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.ARGUMENT_IS_NULL, "TailNumberEnd");
            if (m_TPortNumberRangeEntry.m_Realm_Is_Null)
                throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.ARGUMENT_IS_NULL, "Realm");
        }
        /// <summary>
        /// Virtual hook that the public constructor calls; this class sets no defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }
        /// <summary>
        /// Uses the database id when there is one, and otherwise the SObjectID of the base class,
        /// so an entry with no id still gets a label.
        /// </summary>
        public override string ToString()
        {
            string Retval;
            if (m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null)
                Retval = this.SObjectID.ToString();
            else
                Retval = m_TPortNumberRangeEntry.m_PortNumberRangeID.ToString();
            return Retval;
        }
        /// <summary>
        /// Goes through the public constructor, so the clone has its own record with an empty row
        /// id and no parent. It then copies every field, the id included, over the defaults.
        /// </summary>
        public virtual PortNumberRangeEntry Clone()
        {
            PortNumberRangeEntry Retval = new PortNumberRangeEntry();
			Retval.m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null = m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null;
			Retval.m_TPortNumberRangeEntry.m_PortNumberRangeID = m_TPortNumberRangeEntry.m_PortNumberRangeID;
			Retval.m_TPortNumberRangeEntry.m_PortID_Is_Null = m_TPortNumberRangeEntry.m_PortID_Is_Null;
			Retval.m_TPortNumberRangeEntry.m_PortID = m_TPortNumberRangeEntry.m_PortID;
			Retval.m_TPortNumberRangeEntry.m_NumberType_Is_Null = m_TPortNumberRangeEntry.m_NumberType_Is_Null;
			Retval.m_TPortNumberRangeEntry.m_NumberType = m_TPortNumberRangeEntry.m_NumberType;
			Retval.m_TPortNumberRangeEntry.m_CountryCode_Is_Null = m_TPortNumberRangeEntry.m_CountryCode_Is_Null;
			Retval.m_TPortNumberRangeEntry.m_CountryCode = m_TPortNumberRangeEntry.m_CountryCode;
			Retval.m_TPortNumberRangeEntry.m_AreaCode_Is_Null = m_TPortNumberRangeEntry.m_AreaCode_Is_Null;
			Retval.m_TPortNumberRangeEntry.m_AreaCode = m_TPortNumberRangeEntry.m_AreaCode;
			Retval.m_TPortNumberRangeEntry.m_HeadNumber_Is_Null = m_TPortNumberRangeEntry.m_HeadNumber_Is_Null;
			Retval.m_TPortNumberRangeEntry.m_HeadNumber = m_TPortNumberRangeEntry.m_HeadNumber;
			Retval.m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null = m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null;
			Retval.m_TPortNumberRangeEntry.m_TailNumberStart = m_TPortNumberRangeEntry.m_TailNumberStart;
			Retval.m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null = m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null;
			Retval.m_TPortNumberRangeEntry.m_TailNumberEnd = m_TPortNumberRangeEntry.m_TailNumberEnd;
			Retval.m_TPortNumberRangeEntry.m_Realm_Is_Null = m_TPortNumberRangeEntry.m_Realm_Is_Null;
			Retval.m_TPortNumberRangeEntry.m_Realm = m_TPortNumberRangeEntry.m_Realm;
            return Retval;
        }

        /// <summary>
        /// Writes one "Name: value" line per field and prints "DBNULL" where the flag is set;
        /// NumberType appears as its int value, not the enum name.
        /// </summary>
        public virtual string Verbose()
        {
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
            
            if (m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null)
                sBuilder.AppendLine("PortNumberRangeID: DBNULL");
            else
                sBuilder.AppendLine("PortNumberRangeID: " + m_TPortNumberRangeEntry.m_PortNumberRangeID.ToString());
            if (m_TPortNumberRangeEntry.m_PortID_Is_Null)
                sBuilder.AppendLine("PortID: DBNULL");
            else
                sBuilder.AppendLine("PortID: " + m_TPortNumberRangeEntry.m_PortID.ToString());
            if (m_TPortNumberRangeEntry.m_NumberType_Is_Null)
                sBuilder.AppendLine("NumberType: DBNULL");
            else
                sBuilder.AppendLine("NumberType: " + m_TPortNumberRangeEntry.m_NumberType.ToString());
            if (m_TPortNumberRangeEntry.m_CountryCode_Is_Null)
                sBuilder.AppendLine("CountryCode: DBNULL");
            else
                sBuilder.AppendLine("CountryCode: " + m_TPortNumberRangeEntry.m_CountryCode.ToString());
            if (m_TPortNumberRangeEntry.m_AreaCode_Is_Null)
                sBuilder.AppendLine("AreaCode: DBNULL");
            else
                sBuilder.AppendLine("AreaCode: " + m_TPortNumberRangeEntry.m_AreaCode.ToString());
            if (m_TPortNumberRangeEntry.m_HeadNumber_Is_Null)
                sBuilder.AppendLine("HeadNumber: DBNULL");
            else
                sBuilder.AppendLine("HeadNumber: " + m_TPortNumberRangeEntry.m_HeadNumber.ToString());
            if (m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null)
                sBuilder.AppendLine("TailNumberStart: DBNULL");
            else
                sBuilder.AppendLine("TailNumberStart: " + m_TPortNumberRangeEntry.m_TailNumberStart.ToString());
            if (m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null)
                sBuilder.AppendLine("TailNumberEnd: DBNULL");
            else
                sBuilder.AppendLine("TailNumberEnd: " + m_TPortNumberRangeEntry.m_TailNumberEnd.ToString());
            if (m_TPortNumberRangeEntry.m_Realm_Is_Null)
                sBuilder.AppendLine("Realm: DBNULL");
            else
                sBuilder.AppendLine("Realm: " + m_TPortNumberRangeEntry.m_Realm.ToString());
            return sBuilder.ToString();
        }

        /// <summary>
        /// Only cuts the link to the parent and clears the row id; the wrapped record stays
        /// referenced and usable.
        /// </summary>
        public virtual void Dispose()
        {
            this.parentEntry = null;
            this.m_TPortNumberRangeEntry.m_DataRowId = Guid.Empty;
        }
        #endregion
        /// <summary>
        /// Shared by all instances; it tags this class under the data-object trace module.
        /// </summary>
        protected static STraceInfo ClassTrace=new STraceInfo(TraceModules.BLDataObject, typeof(PortNumberRangeEntry));
    }
}
