/*
 * Wraps List and ReadOnlyCollection over int, uint, Guid and bool in named collection types, whose
 * internal constructors copy arrays or sequences in. The int, read-only int and bool lists add
 * Verbose, which joins the items with commas.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using TorroTia.Container;

namespace TorveRia.Proxies
{

    public class SIntList : List<int>
    {
        public SIntList()
            :
            base()
        {
        }
        public SIntList(int Capacity)
            :
            base(Capacity)
        {
        }
        /// <summary>
        /// Copies the array, so later changes to values do not reach the list.
        /// </summary>
        internal SIntList(int[] values)
            :
            base(values)
        {
        }
        public string Verbose()
        {
            // Five characters per item is only a starting size, and longer numbers make the
            // builder grow. The length check puts a comma before every item except the first: {3,
            // 14, 7} gives "3,14,7", and an empty list gives "".
            StringBuilder tmpSB = new StringBuilder(this.Count * 5);
            foreach (int tmp in this)
            {
                if (tmpSB.Length > 0)
                    tmpSB.Append(",");
                tmpSB.Append(tmp);
            }
            return tmpSB.ToString();
        }
    }

    public class SReadOnlyIntList : ReadOnlyCollection<int>
    {
        /// <summary>
        /// Backed by a new empty list that no caller can reach, so this instance always stays
        /// empty.
        /// </summary>
        public SReadOnlyIntList()
            :
            base(new List<int>())
        {
        }
        /// <summary>
        /// ReadOnlyCollection wraps the list instead of copying it, so later changes made through
        /// the original List&lt;int&gt; show up here.
        /// </summary>
        internal SReadOnlyIntList(List<int> list)
            :
            base(list)
        {
        }

        public string Verbose()
        {
            StringBuilder tmpSB = new StringBuilder(this.Count * 5);
            foreach (int tmp in this)
            {
                if (tmpSB.Length > 0)
                    tmpSB.Append(",");
                tmpSB.Append(tmp);
            }
            return tmpSB.ToString();
        }
    }

    public class SUIntList : List<uint>
    {
        public SUIntList()
            :
            base()
        {
        }
        internal SUIntList(uint[] values)
            :
            base(values)
        {
        }
    }

    public class SGuidList : List<Guid>
    {
        public SGuidList()
            :
            base()
        {
        }
        internal SGuidList(Guid[] values)
            :
            base(values)
        {
        }
        /// <summary>
        /// Copies any sequence into a new list, for example the key collection that FeatureList
        /// passes in.
        /// </summary>
        internal SGuidList(IEnumerable<Guid> values)
            :
            base(values)
        {
        }
    }

    public class SBoolList : List<bool>
    {
        public SBoolList()
            :
            base()
        {
        }
        internal SBoolList(bool[] values)
            :
            base(values)
        {
        }
        internal SBoolList(IEnumerable<bool> values)
            :
            base(values)
        {
        }

        public string Verbose()
        {
            // Booleans append as "True" and "False", so {true, false} gives "True,False".
            StringBuilder tmpSB = new StringBuilder(this.Count * 5);
            foreach (bool tmp in this)
            {
                if (tmpSB.Length > 0)
                    tmpSB.Append(",");
                tmpSB.Append(tmp);
            }
            return tmpSB.ToString();
        }
    }
}
