using System.ServiceModel;
using TorveRia.Data;

namespace TorveRia.WCF
{
    /// <summary>
    /// Base of the enumerators: a facade with a cursor (CurIdx, -1 before the first move) over the
    /// entries the enumerator has loaded, and the server's order-by list.
    /// </summary>
    public abstract class SWCFEnum<TClient, TInterface> : SWCFProxy<TClient, TInterface>, SEnum
        where TClient : ClientBase<TInterface>, TInterface
        where TInterface : class
    {
        protected int CurIdx = -1;

        protected OrderByList orderByList;

        protected SWCFEnum() : base() { }

        protected SWCFEnum(LibManager libManager) : base(libManager) { }

        /// <summary>Loads the columns the server can order by into orderByList.</summary>
        internal abstract void initOrderByList();

        public abstract void Clear();

        public abstract int Count();

        public virtual bool HasNext()
        {
            return CurIdx + 1 < Count();
        }

        public virtual bool MoveFirst()
        {
            CurIdx = Count() > 0 ? 0 : -1;
            return CurIdx == 0;
        }

        public virtual bool MoveLast()
        {
            CurIdx = Count() - 1;
            return CurIdx >= 0;
        }

        public virtual bool MoveNext()
        {
            if (!HasNext())
                return false;
            CurIdx++;
            return true;
        }

        public virtual bool MovePrevious()
        {
            if (CurIdx <= 0)
                return false;
            CurIdx--;
            return true;
        }

        public virtual void Reset()
        {
            CurIdx = -1;
        }
    }
}
