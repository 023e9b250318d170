/*
 * Wraps a NumberFormatProfile so callers can read its ID, its name and its inbound and outbound
 * number replacements, and each getter first checks that a profile is held. On every access the
 * replacement arrays are copied into a CollectionBase list that outside code can read but not add
 * to. Filter narrows the profile by country and area code and wraps the result the same way.
 */
using System;
using System.Collections;

using TorroTia.Profiles;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.IppbxServer
{
	#region GenericNumberFormatProfile
	
	public class GenericNumberFormatProfile
	{
		protected NumberFormatProfile m_profile = null;

		public GenericNumberFormatProfile()
		{
		}

		internal GenericNumberFormatProfile(NumberFormatProfile profile)
		{
			m_profile = profile;
		}

		/// <summary>
		/// Throws when the public parameterless constructor was used and no profile was ever
		/// attached.
		/// </summary>
		void valid()
		{
			if(m_profile == null)
			{
				throw new SArgumentException("Instance is not valid");
			}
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
				// Builds a new collection on each call, so two reads return separate lists over
				// the same replacements.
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

		public GenericNumberFormatProfile Filter(string CountryCode, string AreaCode)
		{
			return new GenericNumberFormatProfile(m_profile.Filter(CountryCode, AreaCode));
		}
	}
	#endregion

	public class NumberRelpacementCollection : System.Collections.CollectionBase {
	
		public NumberRelpacementCollection() : base()
		{
		}

		internal NumberRelpacementCollection(NumberReplacement[] replacements)
		{
			foreach(NumberReplacement replacement in replacements)
			{
				List.Add(replacement);
			}
		}

		public virtual NumberReplacement this[ int Index ] {
			get {
				return ((NumberReplacement)(List[Index]));
			}
		}

		internal  void Add(NumberReplacement replacement) {
			List.Add(replacement);
		}

	}
}
