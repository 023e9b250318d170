/*
 * Gives read-only access to a NumberFormatProfile. Each property first checks that a profile is
 * wrapped, then returns its ID, its name, or one of its inbound and outbound replacement arrays
 * repackaged as a NumberRelpacementCollection. An instance made with the public constructor wraps
 * nothing, so every property read on it throws SArgumentException.
 */
using System;
using TorroTia.Tracing;
using TorroTia.Profiles;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.PortBundle
{
    public class GenericNumberFormatProfile
    {
        protected NumberFormatProfile m_profile;

        public GenericNumberFormatProfile()
        {
            m_profile = null;
        }

        internal GenericNumberFormatProfile(NumberFormatProfile profile)
        {
            m_profile = profile;
        }

        private void valid()
        {
            if (m_profile == null)
                throw new SArgumentException("Instance is not valid");
        }

        public string ProfileID
        {
            get
            {
                valid();
                return m_profile.ProfileID;
            }
        }

        public string Name
        {
            get
            {
                valid();
                return m_profile.Name;
            }
        }

        public NumberRelpacementCollection OutboundReplacements
        {
            get
            {
                valid();
                // A new collection is built from the array on every read, so adding to it or
                // removing from it leaves the wrapped profile unchanged.
                return new NumberRelpacementCollection(m_profile.OutboundReplacements);
            }
        }

        public NumberRelpacementCollection InboundReplacements
        {
            get
            {
                valid();
                return new NumberRelpacementCollection(m_profile.InboundReplacements);
            }
        }

    }


    public class NumberRelpacementCollection : System.Collections.CollectionBase
    {
        public NumberRelpacementCollection()
        { }

        internal NumberRelpacementCollection(NumberReplacement[] replacements)
        {
            foreach (NumberReplacement nr in replacements)
                base.List.Add(nr);
        }

        /// <summary>
        /// Read only; an index outside 0..Count-1 throws ArgumentOutOfRangeException from the
        /// underlying list.
        /// </summary>
        public virtual NumberReplacement this[int Index]
        {
            get
            {
                return (NumberReplacement)base.List[Index];
            }
        }
    }
}
