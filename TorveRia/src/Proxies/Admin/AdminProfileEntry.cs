/*
 * Wraps one admin profile transport record and gives it nullable-field semantics: each field is
 * paired with an _Is_Null flag that its setter clears and that the Is...Null properties,
 * validation, cloning and the text dump consult. Reads and writes go straight through to the
 * record held in m_TAdminProfileEntry, which both constructors install via SetTransportObject. A
 * new entry starts with every flag set, so a caller fills it through setters and then calls
 * ValidateNotNullMembers before treating it as complete. ApplyData copies field data between
 * entries while keeping the target's ID, whereas Clone copies the ID too.
 */
using System;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSAdminFacade;
using static TorveRia.WSAdminFacade.TAdminProfileEnum;
using TAdminProfileEntry = TorveRia.WSAdminFacade.TAdminProfileEnum.TAdminProfileEntry;

namespace TorveRia.Proxies.Admin
{
    public class AdminProfileEntry : SObject, IDisposable
    {
        /// <summary>
        /// The wrapped transport record; every property reads and writes its fields directly, so it
        /// must be set before any other member runs.
        /// </summary>
        internal TAdminProfileEntry m_TAdminProfileEntry;
        /// <summary>
        /// Builds an empty entry: every field is flagged null and the row id is Guid.Empty, and
        /// only afterwards SetDefaultValues runs, so anything it assigns through setters overrides
        /// those flags.
        /// </summary>
        public AdminProfileEntry()
        {

            SetTransportObject(new TAdminProfileEntry());
            m_TAdminProfileEntry.m_AdminProfileID_Is_Null = true;

            m_TAdminProfileEntry.m_Name_Is_Null = true;

            m_TAdminProfileEntry.m_Hidden_Is_Null = true;

            m_TAdminProfileEntry.m_Type_Is_Null = true;

            m_TAdminProfileEntry.m_Description_Is_Null = true;

            m_TAdminProfileEntry.m_SystemProfile_Is_Null = true;

            m_TAdminProfileEntry.m_DisplayName_Is_Null = true;

            m_TAdminProfileEntry.m_RequiredSecurityLevel_Is_Null = true;

            m_TAdminProfileEntry.m_DataRowId = Guid.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Wraps a record received from the facade as is; unlike the public constructor it neither
        /// resets null flags nor calls SetDefaultValues, so the record's own values and flags stay
        /// in force.
        /// </summary>
        internal AdminProfileEntry(TAdminProfileEntry TEntry)
        {

            SetTransportObject(TEntry);
        }

        /// <summary>
        /// One trace descriptor shared by all instances, tagged with the utilities module.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.eUtilities, typeof(AdminProfileEntry));

        internal virtual TAdminProfileEntry TAdminProfilesEntry
        {
            get { return m_TAdminProfileEntry; }
        }

        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Read-only: the ID reaches an entry only through the wrapped record or Clone. While
        /// IsAdminProfileIDNull is true, the value here is whatever the record holds, not a real
        /// ID.
        /// </summary>
        public virtual int AdminProfileID
        {
            get { return m_TAdminProfileEntry.m_AdminProfileID; }
        }

        public virtual bool IsAdminProfileIDNull
        {
            get { return m_TAdminProfileEntry.m_AdminProfileID_Is_Null; }
        }

        /// <summary>
        /// Null is rejected with SBaseException; any other assignment, even an empty string, marks
        /// the field as present.
        /// </summary>
        public virtual String Name
        {
            get { return m_TAdminProfileEntry.m_Name; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TAdminProfileEntry.m_Name = value;
                m_TAdminProfileEntry.m_Name_Is_Null = false;
            }
        }

        public virtual bool IsNameNull
        {
            get { return m_TAdminProfileEntry.m_Name_Is_Null; }
        }

        /// <summary>
        /// Value-type setters have no null check, so any assignment, including false, clears the
        /// null flag.
        /// </summary>
        public virtual bool Hidden
        {
            get { return m_TAdminProfileEntry.m_Hidden; }
            set
            {

                m_TAdminProfileEntry.m_Hidden = value;
                m_TAdminProfileEntry.m_Hidden_Is_Null = false;
            }
        }

        public virtual bool IsHiddenNull
        {
            get { return m_TAdminProfileEntry.m_Hidden_Is_Null; }
        }

        /// <summary>
        /// Stored as a short and cast both ways, so a stored number with no matching
        /// AdminProfileClass member still comes back as that numeric enum value instead of failing.
        /// </summary>
        public virtual AdminProfileClass Type
        {
            get { return (AdminProfileClass)m_TAdminProfileEntry.m_Type; }
            set
            {
                m_TAdminProfileEntry.m_Type = (short)value;
                m_TAdminProfileEntry.m_Type_Is_Null = false;
            }
        }

        public virtual bool IsTypeNull
        {
            get { return m_TAdminProfileEntry.m_Type_Is_Null; }
        }

        public virtual String Description
        {
            get { return m_TAdminProfileEntry.m_Description; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TAdminProfileEntry.m_Description = value;
                m_TAdminProfileEntry.m_Description_Is_Null = false;
            }
        }

        public virtual bool IsDescriptionNull
        {
            get { return m_TAdminProfileEntry.m_Description_Is_Null; }
        }

        public virtual bool SystemProfile
        {
            get { return m_TAdminProfileEntry.m_SystemProfile; }
            set
            {

                m_TAdminProfileEntry.m_SystemProfile = value;
                m_TAdminProfileEntry.m_SystemProfile_Is_Null = false;
            }
        }

        public virtual bool IsSystemProfileNull
        {
            get { return m_TAdminProfileEntry.m_SystemProfile_Is_Null; }
        }

        public virtual String DisplayName
        {
            get { return m_TAdminProfileEntry.m_DisplayName; }
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TAdminProfileEntry.m_DisplayName = value;
                m_TAdminProfileEntry.m_DisplayName_Is_Null = false;
            }
        }

        public virtual bool IsDisplayNameNull
        {
            get { return m_TAdminProfileEntry.m_DisplayName_Is_Null; }
        }

        public virtual short RequiredSecurityLevel
        {
            get { return m_TAdminProfileEntry.m_RequiredSecurityLevel; }
            set
            {

                m_TAdminProfileEntry.m_RequiredSecurityLevel = value;
                m_TAdminProfileEntry.m_RequiredSecurityLevel_Is_Null = false;
            }
        }

        public virtual bool IsRequiredSecurityLevelNull
        {
            get { return m_TAdminProfileEntry.m_RequiredSecurityLevel_Is_Null; }
        }

        internal virtual void SetTransportObject(TAdminProfileEntry TEntry)
        {
            m_TAdminProfileEntry = TEntry;

        }

        /// <summary>
        /// Only raises the flag; the old text stays in m_Description and the Description getter
        /// still returns it, so readers must check IsDescriptionNull first.
        /// </summary>
        public virtual void SetDescriptionNull()
        {
            m_TAdminProfileEntry.m_Description_Is_Null = true;

        }

        /// <summary>
        /// As with SetDescriptionNull, the flag is raised but the stored display name is kept.
        /// </summary>
        public virtual void SetDisplayNameNull()
        {
            m_TAdminProfileEntry.m_DisplayName_Is_Null = true;

        }

        /// <summary>
        /// Copies the flag and value of seven fields from entry, but not AdminProfileID or the row
        /// id, so the target keeps its identity; for example, applying an edited copy onto entry 5
        /// leaves it entry 5. A null entry throws NullReferenceException.
        /// </summary>
        public virtual void ApplyData(AdminProfileEntry entry)
        {
            m_TAdminProfileEntry.m_Name_Is_Null = entry.m_TAdminProfileEntry.m_Name_Is_Null;
            m_TAdminProfileEntry.m_Name = entry.m_TAdminProfileEntry.m_Name;
            m_TAdminProfileEntry.m_Hidden_Is_Null = entry.m_TAdminProfileEntry.m_Hidden_Is_Null;
            m_TAdminProfileEntry.m_Hidden = entry.m_TAdminProfileEntry.m_Hidden;
            m_TAdminProfileEntry.m_Type_Is_Null = entry.m_TAdminProfileEntry.m_Type_Is_Null;
            m_TAdminProfileEntry.m_Type = entry.m_TAdminProfileEntry.m_Type;
            m_TAdminProfileEntry.m_Description_Is_Null = entry.m_TAdminProfileEntry.m_Description_Is_Null;
            m_TAdminProfileEntry.m_Description = entry.m_TAdminProfileEntry.m_Description;
            m_TAdminProfileEntry.m_SystemProfile_Is_Null = entry.m_TAdminProfileEntry.m_SystemProfile_Is_Null;
            m_TAdminProfileEntry.m_SystemProfile = entry.m_TAdminProfileEntry.m_SystemProfile;
            m_TAdminProfileEntry.m_DisplayName_Is_Null = entry.m_TAdminProfileEntry.m_DisplayName_Is_Null;
            m_TAdminProfileEntry.m_DisplayName = entry.m_TAdminProfileEntry.m_DisplayName;
            m_TAdminProfileEntry.m_RequiredSecurityLevel_Is_Null = entry.m_TAdminProfileEntry.m_RequiredSecurityLevel_Is_Null;
            m_TAdminProfileEntry.m_RequiredSecurityLevel = entry.m_TAdminProfileEntry.m_RequiredSecurityLevel;
        }

        /// <summary>
        /// Checks the five required fields in this order and throws SConfigDataException naming the
        /// first one still null; Description, DisplayName and AdminProfileID are not checked and
        /// may stay null.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if(m_TAdminProfileEntry.m_Name_Is_Null)
                throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, new object[] {"Name"});
            if(m_TAdminProfileEntry.m_Hidden_Is_Null)
                throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, new object[] {"Hidden"});
            if(m_TAdminProfileEntry.m_Type_Is_Null)
                throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, new object[] {"Type"});
            if(m_TAdminProfileEntry.m_SystemProfile_Is_Null)
                throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, new object[] {"SystemProfile"});
            if(m_TAdminProfileEntry.m_RequiredSecurityLevel_Is_Null)
                throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, new object[] {"RequiredSecurityLevel"});
        }

        /// <summary>
        /// Empty here; the public constructor calls it last, so an override can preset fields on
        /// every new entry.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        /// <summary>
        /// Returns the ID as text, for example "42", and falls back to SObjectID while the ID is
        /// flagged null, as it is for a new entry.
        /// </summary>
        public override string ToString()
        {
            string ret = "";
            if(m_TAdminProfileEntry.m_AdminProfileID_Is_Null)
                ret = ret+SObjectID.ToString();
            else
                ret = ret+m_TAdminProfileEntry.m_AdminProfileID.ToString();
            return ret;
        }

        /// <summary>
        /// Goes through the public constructor, so SetDefaultValues runs before every flag and
        /// value, ID included, is overwritten from this entry; the row id is not copied and stays
        /// Guid.Empty.
        /// </summary>
        public virtual AdminProfileEntry Clone()
        {
            AdminProfileEntry entry = new AdminProfileEntry();
            entry.m_TAdminProfileEntry.m_AdminProfileID_Is_Null = m_TAdminProfileEntry.m_AdminProfileID_Is_Null;
            entry.m_TAdminProfileEntry.m_AdminProfileID = m_TAdminProfileEntry.m_AdminProfileID;
            entry.m_TAdminProfileEntry.m_Name_Is_Null = m_TAdminProfileEntry.m_Name_Is_Null;
            entry.m_TAdminProfileEntry.m_Name = m_TAdminProfileEntry.m_Name;
            entry.m_TAdminProfileEntry.m_Hidden_Is_Null = m_TAdminProfileEntry.m_Hidden_Is_Null;
            entry.m_TAdminProfileEntry.m_Hidden = m_TAdminProfileEntry.m_Hidden;
            entry.m_TAdminProfileEntry.m_Type_Is_Null = m_TAdminProfileEntry.m_Type_Is_Null;
            entry.m_TAdminProfileEntry.m_Type = m_TAdminProfileEntry.m_Type;
            entry.m_TAdminProfileEntry.m_Description_Is_Null = m_TAdminProfileEntry.m_Description_Is_Null;
            entry.m_TAdminProfileEntry.m_Description = m_TAdminProfileEntry.m_Description;
            entry.m_TAdminProfileEntry.m_SystemProfile_Is_Null = m_TAdminProfileEntry.m_SystemProfile_Is_Null;
            entry.m_TAdminProfileEntry.m_SystemProfile = m_TAdminProfileEntry.m_SystemProfile;
            entry.m_TAdminProfileEntry.m_DisplayName_Is_Null = m_TAdminProfileEntry.m_DisplayName_Is_Null;
            entry.m_TAdminProfileEntry.m_DisplayName = m_TAdminProfileEntry.m_DisplayName;
            entry.m_TAdminProfileEntry.m_RequiredSecurityLevel_Is_Null = m_TAdminProfileEntry.m_RequiredSecurityLevel_Is_Null;
            entry.m_TAdminProfileEntry.m_RequiredSecurityLevel = m_TAdminProfileEntry.m_RequiredSecurityLevel;
            return entry;
        }

        /// <summary>
        /// Dumps one "Field: value" line per field, with DBNULL in place of flagged values; Type
        /// prints as its short number rather than the enum name, and booleans print as True or
        /// False.
        /// </summary>
        public virtual String Verbose()
        {
            System.Text.StringBuilder ret = new System.Text.StringBuilder();
            if(m_TAdminProfileEntry.m_AdminProfileID_Is_Null)
                ret.AppendLine("AdminProfileID: DBNULL");
            else
                ret.AppendLine("AdminProfileID: "+m_TAdminProfileEntry.m_AdminProfileID.ToString());
            if(m_TAdminProfileEntry.m_Name_Is_Null)
                ret.AppendLine("Name: DBNULL");
            else
                ret.AppendLine("Name: "+m_TAdminProfileEntry.m_Name.ToString());
            if(m_TAdminProfileEntry.m_Hidden_Is_Null)
                ret.AppendLine("Hidden: DBNULL");
            else
                ret.AppendLine("Hidden: "+m_TAdminProfileEntry.m_Hidden.ToString());
            if(m_TAdminProfileEntry.m_Type_Is_Null)
                ret.AppendLine("Type: DBNULL");
            else
                ret.AppendLine("Type: "+m_TAdminProfileEntry.m_Type.ToString());
            if(m_TAdminProfileEntry.m_Description_Is_Null)
                ret.AppendLine("Description: DBNULL");
            else
                ret.AppendLine("Description: "+m_TAdminProfileEntry.m_Description.ToString());
            if(m_TAdminProfileEntry.m_SystemProfile_Is_Null)
                ret.AppendLine("SystemProfile: DBNULL");
            else
                ret.AppendLine("SystemProfile: "+m_TAdminProfileEntry.m_SystemProfile.ToString());
            if(m_TAdminProfileEntry.m_DisplayName_Is_Null)
                ret.AppendLine("DisplayName: DBNULL");
            else
                ret.AppendLine("DisplayName: "+m_TAdminProfileEntry.m_DisplayName.ToString());
            if(m_TAdminProfileEntry.m_RequiredSecurityLevel_Is_Null)
                ret.AppendLine("RequiredSecurityLevel: DBNULL");
            else
                ret.AppendLine("RequiredSecurityLevel: "+m_TAdminProfileEntry.m_RequiredSecurityLevel.ToString());
            return ret.ToString();
        }

        /// <summary>
        /// Only clears the row id; the other fields and flags are left as they were, so the object
        /// still reads normally afterwards.
        /// </summary>
        public virtual void Dispose()
        {
            m_TAdminProfileEntry.m_DataRowId = Guid.Empty;
        }


    }
}
