using System.Collections.Generic;
using IpPbx.Client.PlugIns.ContactStore.Common.Clmgr;

namespace IpPbx.Client.PlugIns.ContactStore.Common
{
    /// <summary>
    /// Data kept per line of the line manager, keyed by line number. An entry is created for each
    /// line when the dictionary is made, and on demand for a line added later.
    /// </summary>
    public abstract class LineInfoDict<T> : Dictionary<int, T>
    {
        private readonly ClientLineManagerWrapper clmgr;

        protected LineInfoDict(ClientLineManagerWrapper clmgr)
        {
            this.clmgr = clmgr;
            for (var n = 0; n < clmgr.LineCount; n++)
            {
                this[n] = CreateLineInfoValue(n);
            }
        }

        /// <summary>
        /// Finds the entry of a line; a line of the line manager that has none yet gets one.
        /// </summary>
        public new bool TryGetValue(int lineNumber, out T value)
        {
            if (!base.TryGetValue(lineNumber, out value) && lineNumber >= 0 && lineNumber < clmgr.LineCount)
            {
                value = this[lineNumber] = CreateLineInfoValue(lineNumber);
            }

            return ContainsKey(lineNumber);
        }

        protected abstract T CreateLineInfoValue(int n);
    }
}
