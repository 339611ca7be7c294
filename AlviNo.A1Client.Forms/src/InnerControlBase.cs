/*
 * A base user control for embedded panels that turns edits in its child controls into one
 * cancellable Changed event, switches those children between editable and read-only, and wraps
 * work in AppProgram run and start helpers that report success or failure. AddChangedEvent and
 * ChangeReadOnlyProperty walk the same child tree: they handle editors, grids, checked lists and
 * text boxes, and they descend only into layout, popup and panel containers. The change handlers
 * drop events from disabled or read-only controls and then pass the rest through OnChanged, which
 * the DisabledChanged and DisabledLinkage flags can silence. Read-only state for checked lists is
 * kept in an internal list that ItemChecking consults, so that part works only after
 * AddChangedEvent has hooked those lists. The Run overloads read AppProgram.IsFinished after each
 * call to pick a success prompt or an error message.
 */
#region Using

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Generic;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms;

#endregion

namespace AlviNo.A1Client.Forms
{
    /// <summary>
    /// 内嵌接口基类
    /// </summary>
    [ToolboxItem(false)]
    public class InnerControlBase : System.Windows.Forms.UserControl
    {
        #region 定义

        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it has been
        /// set.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Per-instance identifier, fixed for the control's lifetime because only the constructor
        /// writes it.
        /// </summary>
        private string fCode;
        /// <summary>
        /// Owner form passed to AppProgram and WaitingManager by every Run, Start and example
        /// helper; it is not checked for null here.
        /// </summary>
        private FormContainerBase fFormContainer;
        /// <summary>
        /// The five caption format strings are only stored and returned by this class.
        /// </summary>
        private string fGroupCaptionFormat;
        private string fUpGroupCaptionFormat;
        private string fDownGroupCaptionFormat;
        private string fLeftGroupCaptionFormat;
        private string fRightGroupCaptionFormat;
        /// <summary>
        /// When true, OnChanged returns before raising Changed, so no child edit is reported.
        /// </summary>
        private bool fDisabledChanged;
        /// <summary>
        /// A second, independent switch with the same effect in OnChanged; either flag alone
        /// suppresses Changed.
        /// </summary>
        private bool fDisabledLinkage;
        /// <summary>
        /// Children skipped by AddChangedEvent and RemoveChangedEvent; a container listed here
        /// hides its whole subtree from both walks.
        /// </summary>
        private List<Component> fWithoutRegisterChangedEvent;
        /// <summary>
        /// Children skipped by ChangeReadOnlyProperty; a listed container keeps the read-only state
        /// of everything beneath it.
        /// </summary>
        private List<Component> fWithoutChangeReadOnlyProperty;
        /// <summary>
        /// Checked lists currently marked read-only; ChangeReadOnlyProperty adds and removes
        /// entries, and BaseCheckedListBoxControl_ItemChecking cancels checks on them.
        /// </summary>
        private List<Component> fReadOnlyProperty;

        /// <summary>
        /// Raised only through OnNotify.
        /// </summary>
        public event NotifyEventHandler Notify;

        /// <summary>
        /// Raised through OnChanged with the originating control and its original event args
        /// wrapped in ChangedCancelEventArgs.
        /// </summary>
        public event ChangedCancelEventHandler Changed;

        #endregion

        #region 操作

        #region Dispose
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">表示资源为自主释放，还是垃圾处理器释放</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; on the finalizer path
            // only the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base control releases its own handle and resources.
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent
        #region Script 生成的代码
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // InnerControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InnerControlBase";
            this.Size = new System.Drawing.Size(780, 410);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public InnerControlBase()
        {
            // Designer setup runs first; the fields below do not depend on it.
            this.InitializeComponent();

            // A new GUID string per instance, so two controls of the same type still get different
            // codes.
            this.fCode = System.Guid.NewGuid().ToString();
            // The lists are created here so the exposed properties never return null and callers
            // can add to them straight away.
            this.fWithoutRegisterChangedEvent = new List<Component>();
            this.fWithoutChangeReadOnlyProperty = new List<Component>();
            this.fReadOnlyProperty = new List<Component>();
        }
        #endregion

        #region 属性
        /// <summary>
        /// 获取控件代码
        /// </summary>
        [Browsable(false)]
        public string Code
        {
            // Read-only; there is no setter, so the GUID from the constructor cannot be replaced.
            get
            {
                return this.fCode;
            }
        }

        /// <summary>
        /// Must be set before any Run or Start helper is used, because each passes it on unchanged.
        /// </summary>
        [Browsable(false)]
        public FormContainerBase FormContainer
        {
            get
            {
                return fFormContainer;
            }
            set
            {
                this.fFormContainer = value;
            }
        }

        /// <summary>
        /// Plain storage; setting a format here has no effect on any control in this class.
        /// </summary>
        [Browsable(false)]
        public string GroupCaptionFormat
        {
            get
            {
                return this.fGroupCaptionFormat;
            }
            set
            {
                this.fGroupCaptionFormat = value;
            }
        }

        [Browsable(false)]
        public string UpGroupCaptionFormat
        {
            get
            {
                return this.fUpGroupCaptionFormat;
            }
            set
            {
                this.fUpGroupCaptionFormat = value;
            }
        }

        [Browsable(false)]
        public string DownGroupCaptionFormat
        {
            get
            {
                return this.fDownGroupCaptionFormat;
            }
            set
            {
                this.fDownGroupCaptionFormat = value;
            }
        }

        [Browsable(false)]
        public string LeftGroupCaptionFormat
        {
            get
            {
                return this.fLeftGroupCaptionFormat;
            }
            set
            {
                this.fLeftGroupCaptionFormat = value;
            }
        }

        [Browsable(false)]
        public string RightGroupCaptionFormat
        {
            get
            {
                return this.fRightGroupCaptionFormat;
            }
            set
            {
                this.fRightGroupCaptionFormat = value;
            }
        }

        /// <summary>
        /// Can be toggled around bulk loads so that filling editors does not report user changes.
        /// </summary>
        [Browsable(false)]
        public bool DisabledChanged
        {
            get
            {
                return this.fDisabledChanged;
            }
            set
            {
                this.fDisabledChanged = value;
            }
        }

        /// <summary>
        /// Checked in OnChanged after DisabledChanged; both must be false for Changed to fire.
        /// </summary>
        [Browsable(false)]
        public bool DisabledLinkage
        {
            get
            {
                return this.fDisabledLinkage;
            }
            set
            {
                this.fDisabledLinkage = value;
            }
        }

        /// <summary>
        /// Get-only: callers fill the returned list, and it must be filled before AddChangedEvent
        /// runs for the exclusions to take effect.
        /// </summary>
        [Browsable(false)]
        public List<Component> WithoutRegisterChangedEvent
        {
            get
            {
                return this.fWithoutRegisterChangedEvent;
            }
        }

        /// <summary>
        /// Get-only; entries must be added before ChangeReadOnlyProperty is called, since the walk
        /// tests membership as it goes.
        /// </summary>
        [Browsable(false)]
        public List<Component> WithoutChangeReadOnlyProperty
        {
            get
            {
                return this.fWithoutChangeReadOnlyProperty;
            }
        }
        #endregion

        #region LoadInitialize
        /// <summary>
        /// 加载数据
        /// </summary>
        public virtual void LoadInitialize()
        { }
        #endregion
        #region ShownInitialize
        /// <summary>
        /// 显示数据
        /// </summary>
        public virtual void ShownInitialize()
        { }
        #endregion
        #region CloseDispose
        /// <summary>
        /// 关闭释放
        /// </summary>
        public virtual void CloseDispose()
        { }
        #endregion

        #region ##### Run ##### 运行1 #####
        /// <summary>
        /// 运行1
        /// </summary>
        /// <param name="description">执行描述</param>
        /// <param name="action">执行体</param>
        protected void Run(string description, Action action)
        {
            // Passes the work straight to AppProgram with no result handling; callers read
            // AppProgram.IsFinished or Exception themselves.
            AppProgram.Run(this.FormContainer, description, action);
        }
        #endregion
        #region ##### Run ##### 运行2 #####
        /// <summary>
        /// 运行2
        /// </summary>
        /// <param name="description">执行描述</param>
        /// <param name="action">执行体</param>
        /// <param name="error">失败提示</param>
        protected void Run(string description, Action action,
            string error)
        {
            // This overload stays silent on success and shows the error text only when AppProgram
            // reports the run unfinished.
            AppProgram.Run(this.FormContainer, description, action);
            // IsFinished is read immediately after Run returns, so it must reflect this run's
            // outcome by then.
            if (!AppProgram.IsFinished)
            {
                AppMessage.Error(error);
            }
        }
        #endregion
        #region ##### Run ##### 运行3 #####
        /// <summary>
        /// 运行3
        /// </summary>
        /// <param name="description">执行描述</param>
        /// <param name="action">执行体</param>
        /// <param name="finish">成功提示</param>
        /// <param name="error">失败提示</param>
        protected void Run(string description, Action action,
            string finish, string error)
        {
            // Shows the finish text on success and the error text otherwise, so exactly one
            // message appears per call.
            AppProgram.Run(this.FormContainer, description, action);
            // A true flag selects the prompt; false covers both a thrown exception and an action
            // that simply did not mark completion.
            if (AppProgram.IsFinished)
            {
                MessageBase.Current.Prompt(finish);
            }
            else
            {
                AppMessage.Error(error);
            }
        }
        #endregion
        #region ##### Start ##### 启动 #####
        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="description">执行描述</param>
        /// <param name="action">执行体</param>
        protected void Start(string description, Action action)
        {
            // Reports no outcome itself; as StartExample shows, the action is expected to set
            // AppProgram.IsFinished or Exception and to close the waiting window on its own.
            AppProgram.Start(this.FormContainer, description, action);
        }
        #endregion

        #region ##### Run ##### 运行1 #####
        /// <summary>
        /// 运行1
        /// </summary>
        /// <param name="descriptions">执行描述集合</param>
        /// <param name="action">执行体</param>
        protected void Run(string[] descriptions, Action action)
        {
            // Same as the single-description Run, but passes an array of descriptions to
            // AppProgram.
            AppProgram.Run(this.FormContainer, descriptions, action);
        }
        #endregion
        #region ##### Run ##### 运行2 #####
        /// <summary>
        /// 运行2
        /// </summary>
        /// <param name="descriptions">执行描述集合</param>
        /// <param name="action">执行体</param>
        /// <param name="error">失败提示</param>
        protected void Run(string[] descriptions, Action action,
            string error)
        {
            // Array form of the error-only overload: nothing is shown on success.
            AppProgram.Run(this.FormContainer, descriptions, action);
            if (!AppProgram.IsFinished)
            {
                AppMessage.Error(error);
            }
        }
        #endregion
        #region ##### Run ##### 运行3 #####
        /// <summary>
        /// 运行3
        /// </summary>
        /// <param name="descriptions">执行描述集合</param>
        /// <param name="action">执行体</param>
        /// <param name="finish">成功提示</param>
        /// <param name="error">失败提示</param>
        protected void Run(string[] descriptions, Action action,
            string finish, string error)
        {
            // Array form of the prompt-or-error overload; the branch logic is identical to the
            // string version.
            AppProgram.Run(this.FormContainer, descriptions, action);
            if (AppProgram.IsFinished)
            {
                MessageBase.Current.Prompt(finish);
            }
            else
            {
                AppMessage.Error(error);
            }
        }
        #endregion
        #region ##### Start ##### 启动 #####
        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="descriptions">执行描述集合</param>
        /// <param name="action">执行体</param>
        protected void Start(string[] descriptions, Action action)
        {
            // Array form of Start; the same contract applies, with the action responsible for
            // setting the result flags.
            AppProgram.Start(this.FormContainer, descriptions, action);
        }
        #endregion

        #region ##### RunExample ##### 方法示例 #####
        /// <summary>
        /// 方法示例
        /// </summary>
        public void RunExample()
        {
            // The action only sleeps for about three seconds, standing in for real work run under
            // the waiting display.
            this.Run("【运行方法示例】运行中...", () =>
            {
                Thread.Sleep(3000);
            });
            // Three outcomes are told apart: finished, failed with a recorded exception, and
            // failed without one.
            if (AppProgram.IsFinished)
            {
                MessageBase.Current.Prompt("执行成功！");
                return;
            }

            // A null Exception after an unfinished run gets a generic failure text instead of
            // exception details.
            if (AppProgram.Exception == null)
            {
                MessageBase.Current.Error("执行失败！");
            }
            else
            {
                MessageBase.Current.Error(AppProgram.Exception);
            }
        }
        #endregion
        #region ##### StartExample ##### 启动示例 #####
        /// <summary>
        /// 启动示例
        /// </summary>
        public void StartExample()
        {
            // Start does not report completion here, so the action records success or failure in
            // AppProgram itself.
            this.Start("【启动方法示例】运行中...", () =>
            {
                try
                {
                    Thread.Sleep(1000);
                    Thread.Sleep(2000);
                    // Control.Invoke runs the prompt on the thread that owns this control's
                    // handle, which keeps the message box on the UI thread whatever thread runs
                    // the action.
                    this.Invoke(new Action(() =>
                    {
                        MessageBase.Current.Prompt("执行成功！");
                    }));

                    // Set only after the prompt returns, so an exception from Invoke leaves
                    // IsFinished false and records the exception instead.
                    AppProgram.IsFinished = true;
                }
                catch (Exception ex)
                {
                    // The caught exception is stored for the checks after Start rather than
                    // rethrown, so the worker thread does not end with an unhandled exception.
                    AppProgram.Exception = ex;
                }
                finally
                {
                    // In finally so the waiting window is closed on both success and failure.
                    WaitingManager.Close();
                }
            });
            // On success the prompt has already been shown inside the action, so nothing more is
            // displayed here.
            if (AppProgram.IsFinished)
            {
                return;
            }

            if (AppProgram.Exception == null)
            {
                MessageBase.Current.Error("执行失败！");
            }
            else
            {
                MessageBase.Current.Error(AppProgram.Exception);
            }
        }
        #endregion
        #region ##### Example ##### 示例 #####
        /// <summary>
        /// 示例
        /// </summary>
        public void Example()
        {
            // Both flags are reset before the thread starts so results left over from an earlier
            // run cannot be read as this run's outcome.
            AppProgram.Exception = null;
            AppProgram.IsFinished = false;
            // A raw background thread doing by hand what Start wraps: the work, the Invoke prompt,
            // the result flags and closing the waiting window.
            new Thread(() =>
            {
                try
                {
                    Thread.Sleep(1000);
                    Thread.Sleep(2000);
                    this.Invoke(new Action(() =>
                    {
                        MessageBase.Current.Prompt("执行成功！");
                    }));

                    // Marks success only after the UI prompt has completed.
                    AppProgram.IsFinished = true;
                }
                catch (Exception ex)
                {
                    AppProgram.Exception = ex;
                }
                finally
                {
                    // Closing in finally matches the Open below, whether the work succeeds or
                    // throws.
                    WaitingManager.Close();
                }
            }).Start();
            // Opened after the thread starts; the checks that follow read flags the worker writes,
            // so they only reflect the outcome once the worker has finished.
            WaitingManager.Open(this.FormContainer, "【示例】运行中...");
            // Same three-way outcome check as RunExample.
            if (AppProgram.IsFinished)
            {
                return;
            }

            if (AppProgram.Exception == null)
            {
                MessageBase.Current.Error("执行失败！");
            }
            else
            {
                MessageBase.Current.Error(AppProgram.Exception);
            }
        }
        #endregion

        #region ##### ProgressDemo1 ##### 进度条示例1 #####
        /// <summary>
        /// 进度条示例1
        /// </summary>
        public void ProgressDemo1()
        {
            // The action runs under Run, so its progress calls below update the waiting display
            // that Run shows.
            this.Run("登录中...", () =>
            {
                // Ten passes of three one-second steps, about thirty seconds in all; the position
                // stays at 1 while the trailing dots animate the text.
                for (int i = 0; i < 10; i++)
                {
                    // Only the text changes between calls; the numeric position is fixed at 1.
                    WaitingManager.SetPosition(1, "执行中 .");
                    Thread.Sleep(1000);
                    WaitingManager.SetPosition(1, "执行中 ..");
                    Thread.Sleep(1000);
                    WaitingManager.SetPosition(1, "执行中 ...");
                    Thread.Sleep(1000);
                }
            });
        }
        #endregion
        #region ##### ProgressDemo2 ##### 进度条示例2 #####
        /// <summary>
        /// 进度条示例2
        /// </summary>
        public void ProgressDemo2()
        {
            // Unlike ProgressDemo1, the position advances each second from 1 to 10, about ten
            // seconds in all.
            this.Run("登录中...", () =>
            {
                // Each step pairs its position with matching text, for example position 3 with
                // step 3 of 10.
                WaitingManager.SetPosition(1, "步骤 1/10");
                Thread.Sleep(1000);
                WaitingManager.SetPosition(2, "步骤 2/10");
                Thread.Sleep(1000);
                WaitingManager.SetPosition(3, "步骤 3/10");
                Thread.Sleep(1000);
                WaitingManager.SetPosition(4, "步骤 4/10");
                Thread.Sleep(1000);
                WaitingManager.SetPosition(5, "步骤 5/10");
                Thread.Sleep(1000);
                WaitingManager.SetPosition(6, "步骤 6/10");
                Thread.Sleep(1000);
                WaitingManager.SetPosition(7, "步骤 7/10");
                Thread.Sleep(1000);
                WaitingManager.SetPosition(8, "步骤 8/10");
                Thread.Sleep(1000);
                WaitingManager.SetPosition(9, "步骤 9/10");
                Thread.Sleep(1000);
                WaitingManager.SetPosition(10, "步骤 10/10");
                Thread.Sleep(1000);
            });
        }
        #endregion

        #region ##### AddEvent ##### 添加事件 #####
        /// <summary>
        /// 添加事件
        /// </summary>
        protected void AddChangedEvent()
        {
            // Starts the walk at this control, so every supported child reachable through the
            // handled containers is hooked.
            this.AddChangedEvent(this);
        }
        #endregion
        #region ##### AddEvent ##### 添加事件 #####
        /// <summary>
        /// 添加事件
        /// </summary>
        /// <param name="control">控件</param>
        protected void AddChangedEvent(Control control)
        {
            // Only direct children are visited here; deeper levels are reached only through the
            // container branches below.
            foreach (Control child in control.Controls)
            {
                // An excluded child is neither hooked nor descended into.
                if (!this.fWithoutRegisterChangedEvent.Contains(child))
                {
                    // The first matching type wins, so a control matching several branches is
                    // handled only by the earliest.
                    if (child is BaseEdit)
                    {
                        (child as BaseEdit).EditValueChanged +=
                            new System.EventHandler(this.BaseEdit_EditValueChanged);
                    }
                    else if (child is GridControl)
                    {
                        // Grids report changes through their main view, not the grid control
                        // itself.
                        GridControl gridControl = child as GridControl;
                        // Only a ColumnView main view is hooked; any other view type leaves the
                        // grid unregistered.
                        if (gridControl.MainView is ColumnView)
                        {
                            ColumnView columnView = gridControl.MainView as ColumnView;
                            // Each call adds one more subscription, so calling AddChangedEvent
                            // twice without RemoveChangedEvent in between makes every edit raise
                            // Changed twice.
                            columnView.CellValueChanged +=
                                new CellValueChangedEventHandler(this.ColumnView_CellValueChanged);
                            columnView.RowCountChanged +=
                                new System.EventHandler(this.ColumnView_RowCountChanged);
                        }
                    }
                    else if (child is BaseCheckedListBoxControl)
                    {
                        (child as BaseCheckedListBoxControl).ItemChecking +=
                            new ItemCheckingEventHandler(this.BaseCheckedListBoxControl_ItemChecking);
                        (child as BaseCheckedListBoxControl).ItemCheck +=
                            new ItemCheckEventHandler(this.BaseCheckedListBoxControl_ItemCheck);
                    }
                    else if (child is TextBox)
                    {
                        (child as TextBox).TextChanged +=
                            new System.EventHandler(this.TextBox_TextChanged);
                    }
                    else if (child is LayoutControl)
                    {
                        // Only layout, popup, Panel and PanelControl containers are descended
                        // into; children of any other container are never registered.
                        this.AddChangedEvent(child);
                    }
                    else if (child is PopupContainerControl)
                    {
                        this.AddChangedEvent(child);
                    }
                    else if (child is Panel)
                    {
                        this.AddChangedEvent(child);
                    }
                    else if (child is PanelControl)
                    {
                        this.AddChangedEvent(child);
                    }
                }
            }
        }
        #endregion
        #region ##### RemoveEvent ##### 移除事件 #####
        /// <summary>
        /// 移除事件
        /// </summary>
        protected void RemoveChangedEvent()
        {
            // Mirrors AddChangedEvent from this control downward, using the same exclusion list.
            this.RemoveChangedEvent(this);
        }
        #endregion
        #region ##### RemoveEvent ##### 移除事件 #####
        /// <summary>
        /// 移除事件
        /// </summary>
        /// <param name="control">控件</param>
        protected void RemoveChangedEvent(Control control)
        {
            // Must walk the same tree as AddChangedEvent; a child added to the exclusion list or
            // moved after registration keeps its subscription.
            foreach (Control child in control.Controls)
            {
                // Uses the same exclusion list as registration, so excluded children are skipped
                // here as well.
                if (!this.fWithoutRegisterChangedEvent.Contains(child))
                {
                    if (child is BaseEdit)
                    {
                        (child as BaseEdit).EditValueChanged -=
                            new System.EventHandler(this.BaseEdit_EditValueChanged);
                    }
                    else if (child is GridControl)
                    {
                        GridControl gridControl = child as GridControl;
                        if (gridControl.MainView is ColumnView)
                        {
                            ColumnView gridView = gridControl.MainView as ColumnView;
                            // The grid's current main view is unhooked; detaching a fresh delegate
                            // works because delegates compare equal by target and method.
                            gridView.CellValueChanged -=
                                new CellValueChangedEventHandler(this.ColumnView_CellValueChanged);
                            gridView.RowCountChanged -=
                                new System.EventHandler(this.ColumnView_RowCountChanged);
                        }
                    }
                    else if (child is BaseCheckedListBoxControl)
                    {
                        (child as BaseCheckedListBoxControl).ItemChecking -=
                            new ItemCheckingEventHandler(this.BaseCheckedListBoxControl_ItemChecking);
                        (child as BaseCheckedListBoxControl).ItemCheck -=
                            new ItemCheckEventHandler(this.BaseCheckedListBoxControl_ItemCheck);
                    }
                    else if (child is TextBox)
                    {
                        (child as TextBox).TextChanged -=
                            new System.EventHandler(this.TextBox_TextChanged);
                    }
                    else if (child is LayoutControl)
                    {
                        // Recurses into the same container types as registration so nested editors
                        // are unhooked too.
                        this.RemoveChangedEvent(child);
                    }
                    else if (child is PopupContainerControl)
                    {
                        this.RemoveChangedEvent(child);
                    }
                    else if (child is Panel)
                    {
                        this.RemoveChangedEvent(child);
                    }
                    else if (child is PanelControl)
                    {
                        this.RemoveChangedEvent(child);
                    }
                }
            }
        }
        #endregion
        #region ##### Edit ##### 控件事件 #####
        /// <summary>
        /// 编辑事件
        /// </summary>
        private void BaseEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Sender is assumed to be a BaseEdit, since only BaseEdit controls are given this
            // handler.
            BaseEdit baseEdit = sender as BaseEdit;
            // A disabled editor's value change is not reported as a user edit.
            if (!baseEdit.Enabled)
            {
                return;
            }

            // Read-only editors, including those set by ChangeReadOnlyProperty, do not raise
            // Changed even when their value is set in code.
            if (baseEdit.Properties.ReadOnly)
            {
                return;
            }

            // The original sender and args are wrapped so Changed handlers can inspect which
            // control changed.
            this.OnChanged(new ChangedCancelEventArgs(sender, e));
        }
        #endregion
        #region ##### GridView ##### 控件事件 #####
        /// <summary>
        /// 网格事件
        /// </summary>
        private void ColumnView_RowCountChanged(object sender, EventArgs e)
        {
            // Row additions and deletions count as changes only for an enabled, editable, writable
            // grid.
            ColumnView columnView = sender as ColumnView;
            if (!columnView.GridControl.Enabled)
            {
                return;
            }

            // A grid that is not editable never reports row count changes.
            if (!columnView.OptionsBehavior.Editable)
            {
                return;
            }

            // The read-only flag set by ChangeReadOnlyProperty silences row count changes as well.
            if (columnView.OptionsBehavior.ReadOnly)
            {
                return;
            }

            this.OnChanged(new ChangedCancelEventArgs(sender, e));
        }
        #endregion
        #region ##### GridView ##### 控件事件 #####
        /// <summary>
        /// 网格事件
        /// </summary>
        private void ColumnView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Applies the same grid-level filters as the row count handler, then a column-level
            // one.
            ColumnView columnView = sender as ColumnView;
            if (!columnView.GridControl.Enabled)
            {
                return;
            }

            if (!columnView.OptionsBehavior.Editable)
            {
                return;
            }

            if (columnView.OptionsBehavior.ReadOnly)
            {
                return;
            }

            // An edit in a read-only column is ignored even when the grid itself is writable.
            if (e.Column.ReadOnly)
            {
                return;
            }

            this.OnChanged(new ChangedCancelEventArgs(sender, e));
        }
        #endregion
        #region ##### SelectControl ##### 控件事件 #####
        /// <summary>
        /// 多选控件检查事件
        /// </summary>
        private void BaseCheckedListBoxControl_ItemChecking(object sender, ItemCheckingEventArgs e)
        {
            // Checked lists have no read-only flag set by this class, so read-only mode is
            // enforced by cancelling the check here; this requires the list to have been hooked by
            // AddChangedEvent.
            if (fReadOnlyProperty.Contains(sender as Component))
            {
                e.Cancel = true;
            }
        }
        #endregion
        #region ##### SelectControl ##### 控件事件 #####
        /// <summary>
        /// 多选控件检查事件
        /// </summary>
        private void BaseCheckedListBoxControl_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // This handler tests only the enabled state of the control and item; read-only lists
            // are stopped earlier in ItemChecking.
            BaseCheckedListBoxControl baseCheckedListBoxControl = sender as BaseCheckedListBoxControl;
            if (!baseCheckedListBoxControl.Enabled)
            {
                return;
            }

            // A check on a disabled item, found by its index, is not reported.
            if (!baseCheckedListBoxControl.Items[e.Index].Enabled)
            {
                return;
            }

            this.OnChanged(new ChangedCancelEventArgs(sender, e));
        }
        #endregion
        #region ##### TextEdit ##### 控件事件 #####
        /// <summary>
        /// 文本编辑事件
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Plain WinForms text boxes get the same disabled and read-only filtering as
            // DevExpress editors.
            TextBox textBox = sender as TextBox;
            if (!textBox.Enabled)
            {
                return;
            }

            // ReadOnly is the flag ChangeReadOnlyProperty toggles, so read-only mode silences
            // typing reports.
            if (textBox.ReadOnly)
            {
                return;
            }

            this.OnChanged(new ChangedCancelEventArgs(sender, e));
        }
        #endregion

        #region ##### ChangeReadOnlyProperty ##### 更改只读属性 #####
        /// <summary>
        /// 更改只读属性
        /// </summary>
        /// <param name="isReadOnly">只读</param>
        protected void ChangeReadOnlyProperty(bool isReadOnly)
        {
            // Applies the setting to every supported child reachable from this control.
            this.ChangeReadOnlyProperty(this, isReadOnly);
        }
        #endregion
        #region ##### ChangeReadOnlyProperty ##### 更改只读属性 #####
        /// <summary>
        /// 更改只读属性
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="isReadOnly">只读</param>
        protected void ChangeReadOnlyProperty(Control control, bool isReadOnly)
        {
            // Visits direct children and recurses only into the same container types as
            // AddChangedEvent.
            foreach (Control child in control.Controls)
            {
                // Excluded children keep their current state, and an excluded container shields
                // its whole subtree.
                if (!this.fWithoutChangeReadOnlyProperty.Contains(child))
                {
                    // The first matching type decides how the read-only state is applied.
                    if (child is BaseEdit)
                    {
                        (child as BaseEdit).Properties.ReadOnly = isReadOnly;
                    }
                    else if (child is GridControl)
                    {
                        GridControl gridControl = child as GridControl;
                        if (gridControl.MainView is ColumnView)
                        {
                            ColumnView columnView = gridControl.MainView as ColumnView;
                            // Sets read-only on the main view only, which the grid change handlers
                            // then check.
                            columnView.OptionsBehavior.ReadOnly = isReadOnly;
                        }
                    }
                    else if (child is BaseCheckedListBoxControl)
                    {
                        // Checked lists are tracked in fReadOnlyProperty instead of through a
                        // property.
                        if (isReadOnly)
                        {
                            // The Contains check keeps each list at most once, so repeated calls
                            // with true add no duplicates.
                            if (!fReadOnlyProperty.Contains(child))
                            {
                                fReadOnlyProperty.Add(child);
                            }
                        }
                        else
                        {
                            // Removal is guarded the same way, so turning off read-only for an
                            // untracked list does nothing.
                            if (fReadOnlyProperty.Contains(child))
                            {
                                fReadOnlyProperty.Remove(child);
                            }
                        }
                    }
                    else if (child is TextBox)
                    {
                        (child as TextBox).ReadOnly = isReadOnly;
                    }
                    else if (child is LayoutControl)
                    {
                        // The container branches below recurse with the same flag so nested
                        // children follow the parent's state.
                        this.ChangeReadOnlyProperty(child, isReadOnly);
                    }
                    else if (child is PopupContainerControl)
                    {
                        this.ChangeReadOnlyProperty(child, isReadOnly);
                    }
                    else if (child is Panel)
                    {
                        this.ChangeReadOnlyProperty(child, isReadOnly);
                    }
                    else if (child is PanelControl)
                    {
                        this.ChangeReadOnlyProperty(child, isReadOnly);
                    }
                }
            }
        }
        #endregion

        #region ##### OnNotify ##### 通知 #####
        /// <summary>
        /// 通知
        /// </summary>
        protected virtual void OnNotify(NotifyEventArgs e)
        {
            // Raises Notify with this control as sender; with no handler attached the call does
            // nothing.
            if (this.Notify != null)
            {
                this.Notify(this, e);
            }
        }
        #endregion

        #region ##### OnChanged ##### 更改 #####
        /// <summary>
        /// 更改
        /// </summary>
        protected virtual void OnChanged(ChangedCancelEventArgs e)
        {
            // Checked first: either suppression flag stops the event before any handler runs.
            if (this.DisabledChanged)
            {
                return;
            }

            // An independent second switch; both flags must be false for the event to fire.
            if (this.DisabledLinkage)
            {
                return;
            }

            // With no subscribers, child edits are filtered and then dropped without error.
            if (this.Changed != null)
            {
                this.Changed(this, e);
            }
        }
        #endregion

        #endregion
    }
}
