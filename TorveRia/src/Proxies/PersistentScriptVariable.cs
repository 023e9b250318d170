/*
 * Extends the configuration entity for persistent script variables with local-time views of its
 * creation and modification stamps, and with copy methods between the entity and this subclass.
 * CreatedAt and ModifiedAt stay nullable and in universal time; the Local properties convert on
 * every read and write. When a stamp is missing, those properties return the file-time zero point
 * instead of null, so IsCreatedTimeNull and IsModifiedTimeNull are how callers tell a real stamp
 * from a missing one. ToClientModel and ToServerModel copy the same thirteen members in opposite
 * directions.
 */
using System;
using System.Security.Principal;
using System.IdentityModel;
using TorroTia.Config;	// All shared configuration related classes
using TorroTia.Container;	// All shared container related classes
using IpPbx.Configuration.Model.Entities;

namespace TorveRia.Proxies
{
    public class PersistentScriptVariable : IpPbx.Configuration.Model.Entities.PersistentScriptVariable
    {
        public ComplexDataTypes.SDateTime CreatedAtLocal
        {
            get
            {
                // A missing stamp yields DateTime.FromFileTime(0), which that call already
                // converts to local time, so this getter never returns null.
                if (CreatedAt.HasValue)
                    return new ComplexDataTypes.SDateTime(
                        CreatedAt.Value).
                        ToLocalTime();

                return new ComplexDataTypes.SDateTime(DateTime.FromFileTime(0));
            }
            set
            {
                // The setter always assigns a value, so after any set IsCreatedTimeNull returns
                // false, and the stamp cannot be cleared through this property.
                CreatedAt = value.ToUniversalTime().DateTime;
            }
        }

        /// <summary>
        /// Reports true when CreatedAt has no value.
        /// </summary>
        public bool IsCreatedTimeNull()
        {
            return !CreatedAt.HasValue;
        }

        public ComplexDataTypes.SDateTime ModifiedAtLocal
        {
            get
            {
                if (ModifiedAt.HasValue)
                    return new ComplexDataTypes.SDateTime(
                        ModifiedAt.Value).
                        ToLocalTime();
                return new ComplexDataTypes.SDateTime(DateTime.FromFileTime(0));
            }
            set
            {
                // Uses the same conversion as the CreatedAtLocal setter; the getter above converts
                // back with ToLocalTime on each read.
                ModifiedAt = value.ToUniversalTime().DateTime;
            }
        }
        /// <summary>
        /// Reports true when ModifiedAt is unset.
        /// </summary>
        public bool IsModifiedTimeNull()
        {
            return !ModifiedAt.HasValue;
        }
        /// <summary>
        /// Copies the raw CreatedAt and ModifiedAt rather than the Local properties, so null stamps
        /// stay null and no time-zone conversion takes place. A member that is not listed here is
        /// not carried over when a server entity becomes a client object.
        /// </summary>
        internal static PersistentScriptVariable ToClientModel(IpPbx.Configuration.Model.Entities.PersistentScriptVariable variable)
        {
            return new PersistentScriptVariable()
            {
                CreatedAt = variable.CreatedAt,
                ModifiedAt = variable.ModifiedAt,
                Id = variable.Id,
                Name = variable.Name,
                Value = variable.Value,
                CreatedByName = variable.CreatedByName,
                ModifiedByName = variable.ModifiedByName,
                Scope = variable.Scope,
                Namespace = variable.Namespace,
                CreatedByNumber = variable.CreatedByNumber,
                ModifiedByNumber = variable.ModifiedByNumber,
                GroupId = variable.GroupId,
                UserId = variable.UserId
            };
        }

        /// <summary>
        /// Mirror of ToClientModel; the result is the plain entity type, so the Local properties
        /// and null checks of this subclass do not come with it.
        /// </summary>
        internal static IpPbx.Configuration.Model.Entities.PersistentScriptVariable ToServerModel(PersistentScriptVariable variable)
        {
            return new IpPbx.Configuration.Model.Entities.PersistentScriptVariable()
            {
                CreatedAt = variable.CreatedAt,
                ModifiedAt =  variable.ModifiedAt,
                Id = variable.Id,
                Name = variable.Name,
                Value = variable.Value,
                CreatedByName = variable.CreatedByName,
                ModifiedByName = variable.ModifiedByName,
                Scope = variable.Scope,
                Namespace = variable.Namespace,
                CreatedByNumber = variable.CreatedByNumber,
                ModifiedByNumber = variable.ModifiedByNumber,
                GroupId = variable.GroupId,
                UserId = variable.UserId
            };
        }
    }
}
