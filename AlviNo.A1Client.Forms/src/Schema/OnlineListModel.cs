/*
 * Wraps a list shared across the client and raises Changed after each mutation made through Add,
 * AddRange, UpdateAt and RemoveAt, and editors subscribe to that event to refresh. Items exposes
 * the list itself, so edits made on it directly raise nothing until TriggerChanged is called.
 * Reset clears the list without raising the event.
 */
using System;
using System.Collections.Generic;


namespace AlviNo.A1Client.Forms.Schema
{
    public class OnlineListModel<T>
    {
        public OnlineListModel()
        {
            fItems = new List<T>();
        }

        private List<T> fItems;
        public List<T> Items
        {
            get { return fItems; }
        }

        public event EventHandler Changed;

        /// <summary>
        /// Handlers run synchronously on the calling thread, after the list has already changed.
        /// </summary>
        protected void OnChanged(EventArgs e)
        {
            if (this.Changed != null)
            {
                this.Changed(this, e);
            }
        }

        public void TriggerChanged()
        {
            this.OnChanged(new EventArgs());
        }

        public void Add(T item)
        {
            this.Items.Add(item);
            this.OnChanged(new EventArgs());
        }

        public void AddRange(IEnumerable<T> collection)
        {
            // A null collection is ignored and raises no event.
            if (collection == null)
            {
                return;
            }
            fItems.AddRange(collection);
            this.OnChanged(new EventArgs());
        }

        public void UpdateAt(int index,T item)
        {
            // An index out of range throws from the list before any event is raised.
            this.Items[index] = item;
            this.OnChanged(new EventArgs());
        }

        public void RemoveAt(int index)
        {
            this.Items.RemoveAt(index);
            this.OnChanged(new EventArgs());
        }

        /// <summary>
        /// Clears without raising Changed; call TriggerChanged afterwards if subscribers must
        /// refresh.
        /// </summary>
        public void Reset()
        {
            fItems.Clear();
        }
    }
}
