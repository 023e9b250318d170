/*
 * Adds a PinDecrypted property that converts between plain text and the stored Pin. A read passes
 * Pin through SCrypt.DecryptDES, a write stores SCrypt.EncryptDES of the value, and writing null
 * clears the Pin instead of encrypting it. Both accessors hold the entry's monitor for the whole
 * conversion, so each read or write works on one consistent Pin value.
 */
using System;

using TorveRia.WSInternalNumber;
using TorroTia.Exceptions;
using TorroTia.Security;

namespace TorveRia.Proxies.InternalNumbers
{
	
	public class InternalNumberEntry : InternalNumberEntryBase
	{
		#region Constructor
		public InternalNumberEntry() : base()
		{}

		/// <summary>
		/// Binds the entry to its owning enum and to the transport entry it wraps.
		/// InternalNumberEnum uses this when it turns server results into entries.
		/// </summary>
		internal InternalNumberEntry( InternalNumberEnum Enum, TInternalNumberEnum.TInternalNumberEntry TEntry) : base(Enum, TEntry)
		{}
		#endregion


		/// <summary>
		/// Holds the decrypted passwoord. This property is added for the GUI so that code dont have to put in en/decryption in.
		/// But please be aware: This Password will be en/decrypted each time. There is an overlap to the database-password property!
		/// </summary>
		public string PinDecrypted
		{
			get
			{
                object monitor = MonitorEnter("PinDecrypted, get");
                try
                {
                    // A cleared Pin throws SArgumentException instead of returning null, so
                    // callers that allow an empty PIN must test IsPinNull before reading.
                    if (IsPinNull)
                        throw new SArgumentException("Pin is null");

                    SCrypt crypter = new SCrypt();
                    return crypter.DecryptDES(Pin);
                }
                finally
                {
                    // The monitor is released in finally, so a failing decryption or the null
                    // check's exception does not leave it held.
                    MonitorExit(monitor);
                }
			}
			set
			{
                object monitor = MonitorEnter("PinDecrypted, Set");
                try
                {
                    // Null maps to SetPinNull, so writing null and then reading PinDecrypted
                    // throws instead of returning null.
                    if (value == null)
                    {
                        SetPinNull();
                        return;
                    }

                    SCrypt crypter = new SCrypt();
                    Pin = crypter.EncryptDES(value);
                }
                finally
                {
                    MonitorExit(monitor);
                }
			}
		}
	}
}
