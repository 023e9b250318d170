/*
 * Keeps objects in the inherited CollectionBase list and mirrors them in a dictionary keyed by
 * each object's ToString() text, plus subclass key dictionaries fed through the abstract
 * Add/Remove/Clear hooks. A removal through the inner List runs OnRemoveComplete, which parks the
 * object in removedObjects; parked objects are disposed at the next UpdateList or Clear, while
 * RemoveFromLocalCollection disposes at once. UpdateList reconciles the collection with another
 * one. MonitorEnter/MonitorExit do nothing unless overridden, and SArrayListFacade instead wraps
 * selected calls in an optional Monitor lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using TorroTia.Exceptions;

namespace TorveRia
{
    /// <summary>
    /// Equality differs by member: Contains and UpdateList use the list's Equals-based search,
    /// while Add and GetObjectByKey match on ToString() text.
    /// </summary>
    public abstract class SArrayList : CollectionBase, IDisposable
    {
		/// <summary>
		/// Maps the ToString() text of every listed object to that object; Add never lists two
		/// objects with the same text, because the second replaces the first.
		/// </summary>
		protected Dictionary<string, object> objectDictionary;

        /// <summary>
        /// Objects taken out of the list but not yet disposed; filled by OnRemoveComplete and
        /// setItem, emptied by UpdateList, OnClear and ClearLocalCollection.
        /// </summary>
        private ArrayList removedObjects;

        private int currentPos;

        public int CurrentPos
        {
            get { return this.currentPos; }
            set { this.currentPos = value; }
        }

        public ArrayList RemovedObjects
        {
            get { return this.removedObjects; }
        }

        internal SArrayList()
        {
            this.removedObjects = new ArrayList();
			this.objectDictionary = new Dictionary<string, object>();
        }

        internal IList Values
        {
            get { return List; }
        }

		internal bool Contains(object value)
		{
			return this.List.Contains(value);
		}
		        
		internal abstract void ClearKeyDictionaries();

        internal abstract void RemoveFromKeyDictionaries(object entry);

        internal abstract void AddToKeyDictionaries(object entry);

        /// <summary>
        /// Example: this holds [A, B] and update holds [B, C]. First, objects parked by earlier
        /// removals are disposed. Then A is removed and disposed, B stays in place and C is
        /// appended, leaving [B, C].
        /// </summary>
        internal void UpdateList(SArrayList update)
        {
            //free all removed in the prebious updates
            foreach (object o in this.removedObjects)
            {
                if (o is IDisposable)
                {
                    ((IDisposable)o).Dispose();
                }
            }

            //reset removed list
            this.removedObjects.Clear();

            // Removals are collected first because removing from the list while enumerating it
            // would invalidate the enumerator.
            ArrayList toDelete = new ArrayList();

            //create list of removable items
            foreach (object entry in this.List)
            {
                if (!update.Contains(entry))
                {
                    toDelete.Add(entry);
                }
            }

            //remove here all to be deleted items
            foreach (object entry in toDelete)
            {
                // Goes through the public virtual overload with disposal on, so the facade's lock
                // or a subclass override applies here.
                RemoveFromLocalCollection(entry);
            }

            //Add all new items and let items which
            //are already existen in the old list to stay untouched
            foreach (object entry in update)
            {
                // Membership is by Equals, so an object equal to one already listed is not
                // appended, even if it is another instance.
                if (!this.List.Contains(entry))
                {
                    Add(entry);
                }
            }
        }

        /// <summary>
        /// Runs from CollectionBase.Clear before the inner list is emptied. Clearing does not call
        /// OnRemoveComplete, so listed objects are disposed here directly rather than parked.
        /// </summary>
        protected override void OnClear()
        {
            object mutex = MonitorEnter("OnClear");
            try
            {
                foreach (object obj in this.List)
                {
                    if (obj is IDisposable)
                    {
                        ((IDisposable)obj).Dispose();
                    }
                }

                base.OnClear();

                // Objects parked by earlier removals are disposed too, so nothing stays pending
                // after a clear.
                foreach (object entry in this.removedObjects)
                {
                    if (entry is IDisposable)
                    {
                        ((IDisposable)entry).Dispose();
                    }
                }

                this.removedObjects.Clear();
                this.objectDictionary.Clear();
                ClearKeyDictionaries();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void ClearLocalCollection()
        {
            // Clear() runs OnClear, which disposes both listed and parked objects and empties
            // every dictionary.
            object mutex = MonitorEnter("ClearLocalCollection");
            try
            {
                Clear();
                this.removedObjects.Clear();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Runs after any removal through List, including those made by Remove, RemoveAll,
        /// RemoveFromLocalCollection and Add's replacement path. The object is parked, not
        /// disposed. The empty catch keeps a failing key-dictionary hook from breaking the removal.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
            this.removedObjects.Add(value);
            this.objectDictionary.Remove(value.ToString());
            try
            {
                RemoveFromKeyDictionaries(value);
            }
            catch
            {
            }
        }

        internal virtual object getItem(int Index)
        {
            // Index must lie in [0, Count); the inner list throws otherwise.
            return this.List[Index];
        }

        /// <summary>
        /// The old object loses its keys and is parked for later disposal. value is unparked, so an
        /// earlier-removed object put back here is not disposed later. value's ToString() must not
        /// already be a key, since Dictionary.Add throws on a duplicate.
        /// </summary>
        internal virtual void setItem(int Index, object value)
        {
            if (this.List[Index] != null)
            {
                this.objectDictionary.Remove(this.List[Index].ToString());
                RemoveFromKeyDictionaries(this.List[Index]);
                this.removedObjects.Add(this.List[Index]);
            }
            this.List[Index] = value;
            this.removedObjects.Remove(value);
            this.objectDictionary.Add(value.ToString(), value);
            AddToKeyDictionaries(value);
        }

        /// <summary>
        /// Removes without disposing: OnRemoveComplete parks the object, so it is disposed at the
        /// next UpdateList or Clear. An object not in the list is ignored.
        /// </summary>
        internal virtual void Remove(object entry)
        {
            if (this.List.Contains(entry))
            {
                this.List.Remove(entry);
                this.objectDictionary.Remove(entry.ToString());
                try
                {
                    RemoveFromKeyDictionaries(entry);
                }
                catch
                {
                }
            }
        }

        public virtual void RemoveAll()
        {
            object mutex = MonitorEnter("RemoveAll");
            try
            {
                // Always takes index 0 until the list is empty; each removal runs
                // OnRemoveComplete, so every object is parked rather than disposed.
                while (this.List.Count > 0)
                {
                    object entry = this.List[0];
                    this.List.Remove(entry);
                    this.objectDictionary.Remove(entry.ToString());
                    try
                    {
                        RemoveFromKeyDictionaries(entry);
                    }
                    catch
                    {
                    }
                }

            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual void RemoveFromLocalCollection(object entry)
        {
            RemoveFromLocalCollection(entry, true);
        }

        /// <summary>
        /// When bDispose is true the object is disposed right away, even if it was not in the list.
        /// </summary>
        public virtual void RemoveFromLocalCollection(object entry, bool bDispose)
        {
            object mutex = MonitorEnter("RemoveFromLocalCollection");
            try
            {
                if (this.List.Contains(entry))
                {
                    this.List.Remove(entry);
                    this.objectDictionary.Remove(entry.ToString());
                    RemoveFromKeyDictionaries(entry);
                    // OnRemoveComplete has just parked entry; taking it back out keeps a later
                    // UpdateList or Clear from disposing it. With bDispose false the object is
                    // then never disposed by this collection.
                    this.removedObjects.Remove(entry);
                    try
                    {
                        RemoveFromKeyDictionaries(entry);
                    }
                    catch
                    {
                    }
                }

                if (entry is IDisposable & bDispose)
                {
                    ((IDisposable)entry).Dispose();
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Objects are matched by ToString(). Example: A with text "x" is listed and B with text
        /// "x" is added. A is removed and parked, the key now maps to B, and B is appended at the
        /// end, so it does not keep A's position.
        /// </summary>
        internal virtual void Add(object entry)
        {
            try
            {
                if (!this.objectDictionary.ContainsKey(entry.ToString()))
                {
                    this.objectDictionary.Add(entry.ToString(), entry);
                    AddToKeyDictionaries(entry);
                    this.List.Add(entry);
                }
                else
                {
                    //Replace the existing object in the collection
                    this.List.Remove(GetObjectByKey(entry.ToString()));
                    this.objectDictionary.Remove(entry.ToString());
                    // The replaced object's key entries were already dropped by OnRemoveComplete
                    // during the List.Remove above.
                    RemoveFromKeyDictionaries(entry);
                    // If entry is the very instance being replaced, OnRemoveComplete just parked
                    // it; unparking keeps it from being disposed while still listed.
                    this.removedObjects.Remove(entry);
                    this.objectDictionary.Add(entry.ToString(), entry);
                    AddToKeyDictionaries(entry);
                    this.List.Add(entry);
                }
            }
            catch
            {
                throw;
            }
        }

        internal virtual object GetObjectByKey(string key)
        {
            // An unknown key throws SArgumentException; ContainsObjectByKey checks without
            // throwing.
            if (!this.objectDictionary.ContainsKey(key))
            {
                throw new SArgumentException("There is no object in this collection having the key");
            }
            return this.objectDictionary[key];
        }

        internal virtual bool ContainsObjectByKey(string key)
        {
            return this.objectDictionary.ContainsKey(key);
        }

        internal virtual object MonitorEnter(string methodName)
		{
            // The default hooks lock nothing; the return value is only handed back to MonitorExit.
            return null;
		}

		internal virtual void MonitorExit(object mutex)
		{
		}

        void IDisposable.Dispose()
        {
            // Clearing runs OnClear, which disposes every listed and parked object.
            this.Clear();
        }
    }

    /// <summary>
    /// Serializes selected operations on a private lock when built with synchronized true. With the
    /// parameterless constructor or false, calls go straight to the base. setItem and Contains take
    /// no lock here.
    /// </summary>
    public abstract class SArrayListFacade : SArrayList
    {
        private object m_ThreadMutex;

        internal SArrayListFacade() { }

        internal SArrayListFacade(bool synchronized)
        {
            if (synchronized)
            {
                this.m_ThreadMutex = new object();
            }
            else
            {
                this.m_ThreadMutex = null;
            }
        }

        /// <summary>
        /// Repeats key removals the base override already did; removing a missing dictionary key
        /// has no effect.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
            this.objectDictionary.Remove(value.ToString());
            try
            {
                RemoveFromKeyDictionaries(value);
            }
            catch
            {
            }
        }

        internal override void Add(object entry)
        {
            if (this.m_ThreadMutex == null)
            {
                base.Add(entry);
            }
            else
            {
                Monitor.Enter(this.m_ThreadMutex);
                try
                {
                    base.Add(entry);
                }
                finally
                {
                    Monitor.Exit(this.m_ThreadMutex);
                }
            }
        }

        internal override object getItem(int Index)
        {
            if (this.m_ThreadMutex == null)
            {
                return base.getItem(Index);
            }
            else
            {
                Monitor.Enter(this.m_ThreadMutex);
                try
                {
                    return base.getItem(Index);
                }
                finally
                {
                    Monitor.Exit(this.m_ThreadMutex);
                }
            }
        }

        internal override object GetObjectByKey(string key)
        {
            if (this.m_ThreadMutex == null)
            {
                return base.GetObjectByKey(key);
            }
            else
            {
                Monitor.Enter(this.m_ThreadMutex);
                try
                {
                    return base.GetObjectByKey(key);
                }
                finally
                {
                    Monitor.Exit(this.m_ThreadMutex);
                }
            }
        }

        internal override void Remove(object entry)
        {
            if (this.m_ThreadMutex == null)
            {
                base.Remove(entry);
            }
            else
            {
                Monitor.Enter(this.m_ThreadMutex);
                try
                {
                    base.Remove(entry);
                }
                finally
                {
                    Monitor.Exit(this.m_ThreadMutex);
                }
            }
        }

        /// <summary>
        /// The base one-argument overload calls the virtual two-argument one, which enters this
        /// same lock again; Monitor lets the owning thread re-enter.
        /// </summary>
        public override void RemoveFromLocalCollection(object entry)
        {
            if (this.m_ThreadMutex == null)
            {
                base.RemoveFromLocalCollection(entry);
            }
            else
            {
                Monitor.Enter(this.m_ThreadMutex);
                try
                {
                    base.RemoveFromLocalCollection(entry);
                }
                finally
                {
                    Monitor.Exit(this.m_ThreadMutex);
                }
            }
        }

        public override void RemoveAll()
        {
            if (this.m_ThreadMutex == null)
            {
                base.RemoveAll();
            }
            else
            {
                Monitor.Enter(this.m_ThreadMutex);
                try
                {
                    base.RemoveAll();
                }
                finally
                {
                    Monitor.Exit(this.m_ThreadMutex);
                }
            }
        }

        public override void RemoveFromLocalCollection(object entry, bool bDispose)
        {
            if (this.m_ThreadMutex == null)
            {
                base.RemoveFromLocalCollection(entry, bDispose);
            }
            else
            {
                Monitor.Enter(this.m_ThreadMutex);
                try
                {
                    base.RemoveFromLocalCollection(entry, bDispose);
                }
                finally
                {
                    Monitor.Exit(this.m_ThreadMutex);
                }
            }
        }
    }
}
