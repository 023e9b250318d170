/*
 * Abstract generic list base that adds nothing to List<T> except a protected constructor.
 */
using System.Collections.Generic;

namespace TorveRia
{
    public abstract class SPartialCollection<T> : List<T>
    {
        protected SPartialCollection()
        {
        }
    }
}
