/*
 * Group entry that reads and writes its signal relations through the group enum it is bound to,
 * and stores a remote inquiry PIN only as a salted PBKDF2 hash. Setting the PIN draws a new salt,
 * derives a key from it and the IV string, derives once more inside HashPassword, and then
 * stretches the PIN into a 64-byte Base64 hash.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Text.RegularExpressions;
using TorveRia.WSGroup;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using System.Security.Cryptography;
using System.Text;

namespace TorveRia.Proxies.Groups
{
   public class GroupEntry : GroupEntryBase
   {
      public GroupEntry()
      {
      }

      internal GroupEntry(GroupEnum GroupEnum, TorveRia.WSGroup.TGroupEnum.TGroupEntry TEntry)
         :
         base(GroupEnum, TEntry)
      {
      }

      public void SetSignalRelations(SignalRelationEntryCollection signalRelations)
      {
         // Entries made with the public constructor have no enum until GroupPrimaryCollection.Add
         // or its indexer sets m_GroupEnum, so calling this before that throws.
         if (m_GroupEnum == null)
            throw new SBaseException("User item is not bound to database.");
         m_GroupEnum.SetSignalRelations(m_TGroupEntry, signalRelations);
      }

      public SignalRelationEntryCollection GetSignalRelations()
      {
         if (m_GroupEnum == null)
            throw new SBaseException("User item is not bound to database.");
         return m_GroupEnum.GetSignalRelations(this, m_TGroupEntry);
      }

      public string RemoteInquiryPin
      {
         set
         {
            // The pattern needs one or more digits, so an empty string fails, for example, and a
            // null value makes Regex.IsMatch throw.
            if (!Regex.IsMatch(value, @"^\d+$"))
            {
               throw new ValidationException("Only digits allowed in PIN.");
            }

            // Each new PIN gets a fresh salt, so Salt and RemoteInquiryPinHash must always be
            // stored and read as a pair.
            Salt = SRandomPassword.GenerateWithoutSpecialCharacters(32);
            RemoteInquiryPinHash = HashPassword(PepperSalt(Salt), value);
         }
      }

      private static string IV
      {
         get
         {
            return "PEPPER_PLACEHOLDER";
         }
      }
      private static int SaltIterations
      {
         get
         {
            return 12;
         }
      }
      private static int PwdIterations
      {
         get
         {
            return 11;
         }
      }

      private static string PepperSalt(string salt)
      {
         // PBKDF2 keyed on the IV bytes for 12 iterations gives 32 bytes, which come out as a
         // 44-character Base64 string.
         var saltBytes = new Rfc2898DeriveBytes(salt, Encoding.Default.GetBytes(IV), SaltIterations);
         return Convert.ToBase64String(saltBytes.GetBytes(32));
      }

      private static string HashPassword(string salt, string password)
      {

         // The setter already peppered this salt, so the value passes through PepperSalt twice
         // before it is used as the PIN's PBKDF2 salt.
         salt = PepperSalt(salt);
         var passwordBytes = new Rfc2898DeriveBytes(password, Encoding.Default.GetBytes(salt), PwdIterations);
         // The 64 derived bytes encode to an 88-character Base64 hash.
         return Convert.ToBase64String(passwordBytes.GetBytes(64));
      }
   }
}
