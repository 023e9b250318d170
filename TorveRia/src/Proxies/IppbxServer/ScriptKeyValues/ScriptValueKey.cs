/*
 * Script store key whose equality and hash depend only on Key; Flags are ignored, so two keys
 * differing only in flags land on the same entry. A key whose Key is null never equals any key.
 */
using System;

namespace TorveRia.Proxies.IppbxServer.ScriptKeyValues
{
    class ScriptValueKey: IEquatable<ScriptValueKey>
    {
        public string Key { get; set; }

        public ScriptKeyFlags Flags { get; set; }

        public override int GetHashCode()
        {
            if (Key != null)
            {
                return Key.GetHashCode();
            }
            return base.GetHashCode();
        }

        public override bool Equals(object other)
        {
            return this.Equals(other as ScriptValueKey);
        }

        public bool Equals(ScriptValueKey other)
        {
            return other != null &&
                   other.Key != null &&
                   other.Key.Equals(Key);
        }
    }
}
