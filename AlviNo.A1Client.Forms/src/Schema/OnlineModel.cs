/*
 * Holds one shared value and raises Changed when Replace sets it or TriggerChanged is called;
 * Reset returns it to default(T) without raising the event.
 */
using System;


namespace AlviNo.A1Client.Forms.Schema
{
    public class OnlineModel<T>
    {
        public OnlineModel()
        {
            fValue = default(T);
        }

        private T fValue;
        public T Value
        {
            get { return fValue; }
        }

        public event EventHandler Changed;

        protected void OnChanged(EventArgs e)
        {
            if (this.Changed != null)
            {
                this.Changed(this, e);
            }
        }

        /// <summary>
        /// The value is stored before the event fires, so handlers reading Value see the new one.
        /// </summary>
        public void Replace(T value)
        {
            fValue = value;
            this.OnChanged(new EventArgs());
        }

        public void TriggerChanged()
        {
            this.OnChanged(new EventArgs());
        }

        public void Reset()
        {
            fValue = default(T);
        }
    }
}
