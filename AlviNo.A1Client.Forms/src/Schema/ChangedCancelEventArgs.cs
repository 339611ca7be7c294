using System;
using System.ComponentModel;

namespace AlviNo.A1Client.Forms.Schema
{
  /// <summary>
  /// 改变取消的事件参数。
  /// </summary>
  public class ChangedCancelEventArgs : CancelEventArgs
  {
    /// <summary>
    /// 构造函数。
    /// </summary>
    /// <param name="sender">激发事件的源对象。</param>
    /// <param name="e">激发源对象的事件参数。</param>
    public ChangedCancelEventArgs(object sender, EventArgs e)
    {
      // Cancel starts false, as in CancelEventArgs, so a handler has to set it to stop the change.
      fSourceSender = sender;
      fSourceEventArgs = e;
    }

    /// <summary>
    /// The original sender and arguments are stored as given and may be null; they cannot be
    /// changed after construction.
    /// </summary>
    private object fSourceSender;
    /// <summary>
    /// 激发事件的源对象。
    /// </summary>
    public object SourceSender
    {
      get { return fSourceSender; }
    }

    /// <summary>
    /// The type is the base EventArgs, so a handler must cast it to read data specific to the
    /// event.
    /// </summary>
    private EventArgs fSourceEventArgs;
    /// <summary>
    /// 激发源对象的事件参数。
    /// </summary>
    public EventArgs SourceEventArgs
    {
      get { return fSourceEventArgs; }
    }
  }
}
