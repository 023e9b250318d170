/*
 * Subclass of UserPhoneBookEntryBase that adds no members; both constructors pass straight to the
 * base, the internal one forwarding its enum and transport entry unchanged.
 */
using System;

using TorveRia.WSUserPhoneBook;

using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.UserPhoneBook
{
    public class UserPhoneBookEntry : UserPhoneBookEntryBase
    {
        //----------------
        // Methods
        //----------------
        public UserPhoneBookEntry()
            : base()
        {}
  
		 internal UserPhoneBookEntry( UserPhoneBookEnum Enum, TUserPhoneBookEnum.TUserPhoneBookEntry TEntry )
			: base( Enum, TEntry )
        {
		}		
    }
}
