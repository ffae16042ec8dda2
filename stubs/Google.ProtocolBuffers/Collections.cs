// A replacement for the protobuf-csharp-port runtime: the lists behind repeated fields, which
// refuse changes once their message is built.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
        void Add(IEnumerable<T> collection);
    }

    public sealed class PopsicleList<T> : Collection<T>, IPopsicleList<T>
    {
        bool m_bReadOnly;

        /// <summary>
        /// IsReadOnly, which comes from Collection&lt;T&gt;, stays false here even after this call;
        /// the library's PopsicleList reports true.
        /// </summary>
        public void MakeReadOnly()
        {
            m_bReadOnly = true;
        }

        public void Add(IEnumerable<T> collection)
        {
            foreach (T item in collection)
                Add(item);
        }

        void CheckMutable()
        {
            if (m_bReadOnly)
                throw new NotSupportedException("List is read-only");
        }

        protected override void InsertItem(int index, T item)
        {
            CheckMutable();
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            CheckMutable();
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            CheckMutable();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            CheckMutable();
            base.ClearItems();
        }
    }

    public static class Lists
    {
        public static IList<T> AsReadOnly<T>(IList<T> list)
        {
            return new ReadOnlyCollection<T>(list);
        }
    }
}
