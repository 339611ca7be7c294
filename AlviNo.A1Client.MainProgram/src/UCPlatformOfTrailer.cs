/*
 * Shows one Trailer record in a DevExpress layout of text editors and saves it through the base
 * service, either as a new record or as an edit of an existing one. Open sets the record and mode
 * first; LoadInitialize then sets the title, the button permissions and the numeric editor
 * formats; ShownInitialize hooks the numeric Leave handlers, fills the fields in modify mode and
 * turns on change tracking. Call maps each ribbon button caption to Reset, Save or a reload. Save
 * validates, copies the editor values onto a clone, calls the service inside base.Run and reports
 * success through AppProgram.IsFinished. fEditItem, IsOpenMode, DisabledLinkage and IsChanged are
 * the state these methods share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlviNo.Chinese;
using AlviNo.Extensions;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.ServiceProxy.MainService;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// Edit panel for one trailer record. It works in add mode or modify mode, and IsOpenMode
    /// decides which service call and which broadcast a save uses.
    /// </summary>
    public class UCPlatformOfTrailer : UserControlBase
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public UCPlatformOfTrailer()
        {
            // Builds the layout and the five function buttons, and wires txt_Name's
            // EditValueChanged to the help-code handler.
            InitializeComponent();
        }

        #region 私有变量
        /// <summary>
        /// 编辑项
        /// </summary>
        private Trailer fEditItem = null;
        #endregion

        #region 公共方法
        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="item">项</param>
        public void Open(Trailer item)
        {
            // Call this before the panel loads. LoadInitialize and ShownInitialize read IsOpenMode
            // to pick the title, the button permissions and whether to fill the fields.
            IsOpenMode = true;
            // The reference is kept as given; Save edits a deep clone of it and later replaces
            // fEditItem with the object the service returns.
            fEditItem = item;
        }
        #endregion

        #region 虚拟方法

        /// <summary>
        /// 装载初始化
        /// </summary>
        public override void LoadInitialize()
        {
            // In modify mode the save buttons need Modify permission, and in add mode they need
            // Append permission.
            if (IsOpenMode)
            {
                // In the title, FunctionName is followed by the mode label.
                Text = FunctionName + " - 修改";
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }
            else
            {
                Text = FunctionName + " - 新增";
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            // Called only after all three permissions are set, so the update sees the values for
            // the current mode.
            this.Buttons.UpdateAuthorization();
            // Runs after authorization so the enabled states are set on top of the permission
            // settings.
            UpdateButtons();

            //创建控件数值样式：DevExpressUtility.ApplyNumericStyle(EditorControl, StringFormat, Regex);
            DevExpressUtility.ApplyNumericStyle(txt_Weight, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            // Both weights use the ton format and regex, and the three box sizes use the length
            // format; the layout shows "T" and "m" unit labels beside these editors.
            DevExpressUtility.ApplyNumericStyle(txt_WeightCapacity, CommonSetting.Current.WeightForTonFormat, CommonSetting.Current.WeightForTonRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxLong, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxWide, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
            DevExpressUtility.ApplyNumericStyle(txt_BoxHigh, CommonSetting.Current.LengthFormat, CommonSetting.Current.LengthRegex);
        }

        /// <summary>
        /// 显示初始化
        /// </summary>
        public override void ShownInitialize()
        {
            //注册数字控件事件Leave：DevExpressUtility.ConvertToDecimal
            txt_Weight.Leave += DevExpressUtility.ConvertToDecimal;
            // Each numeric editor gets the same Leave handler from DevExpressUtility.
            txt_WeightCapacity.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxLong.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxWide.Leave += DevExpressUtility.ConvertToDecimal;
            txt_BoxHigh.Leave += DevExpressUtility.ConvertToDecimal;
            // Only modify mode has a record to show. The change tracking is hooked up after Fill,
            // so loading the values does not mark the panel as changed.
            if (this.IsOpenMode)
            {
                // Fill reads fEditItem without a null check, so modify mode needs Open to have
                // supplied a trailer.
                Fill();
            }
            AddChangedEvent();
        }

        /// <summary>
        /// 调用
        /// </summary>
        /// <param name="caption">标题</param>
        protected override void Call(string caption)
        {
            // Each compared caption must match a FunctionButton Caption set in
            // InitializeComponent, or the click ends in the final else branch.
            if (CaseWhen(caption, "重置"))
            {
                Reset();
            }
            else if (CaseWhen(caption, "保存"))
            {
                // Save returns false when validation fails or the service call does not finish,
                // and in that case the mode and buttons stay as they were.
                if (Save())
                {
                    // After a successful save the record exists on the server. Switching to modify
                    // mode makes the next save modify that record instead of adding it again.
                    this.IsOpenMode = true;
                    // These settings repeat the modify branch of LoadInitialize, so any change
                    // there has to be copied here.
                    Text = FunctionName + " - 修改";
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    this.Buttons.UpdateAuthorization();
                    UpdateButtons();
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    // Clearing the edit item makes the next save start from a new Trailer, so the
                    // record just saved is not reused or overwritten.
                    IsOpenMode = false;
                    fEditItem = null;
                    // Reset empties every field for the next trailer; UpdateButtons is not called
                    // here.
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    // The panel closes only after a save that finished.
                    base.Close();
                }
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Status texts passed to Run while the reload is in progress.
                string[] states = new string[] {
                    "刷新中.",
                    "刷新中..",
                    "刷新中..."
                };
                Action action = () =>
                {
                    // This reloads by the current item's ID. The refresh button is only enabled in
                    // modify mode, where fEditItem is set.
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.TrailerGetBy(DFTrailer.ID.And_Single(fEditItem.ID)));
                };
                // The result is read from AppProgram.IsFinished right after Run returns, in the
                // same way as in Save.
                base.Run(states, action, "刷新成功！", "刷新失败！");
                //刷新数据
                if (AppProgram.IsFinished)
                {
                    // The fields are only refilled when the reload finished, so a failed refresh
                    // keeps what the user sees.
                    Fill();
                }
            }
            else
            {
                // Any caption with no branch here is reported as an unknown operation.
                AppMessage.NotFoundOperate(caption);
            }
        }

        #endregion

        #region 私有方法
        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            // Linkage is turned off while the name is set, so the change handler does not
            // regenerate the help code. It is turned back on before the other fields are set.
            DisabledLinkage = true;
            txt_Name.EditValue = null;
            DisabledLinkage = false;
            // The help code is cleared directly because the name was cleared while linkage was
            // off.
            txt_HelpCode.EditValue = null;
            txt_BodyColor.EditValue = null;
            txt_Weight.EditValue = null;
            txt_WeightCapacity.EditValue = null;
            txt_BoxLong.EditValue = null;
            txt_BoxWide.EditValue = null;
            txt_BoxHigh.EditValue = null;
            txt_Remark.EditValue = null;
            // Focus goes back to the trailer number, the one field that validation checks.
            this.txt_Name.Focus();
            // The assignments above fire the change events hooked by AddChangedEvent, so the flag
            // is cleared last.
            IsChanged = false;
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        private void Fill()
        {
            // Linkage is off while the name is set, so the help code stays as stored rather than
            // being rebuilt from the name. The stored HelpCode is written right after.
            DisabledLinkage = true;
            // fEditItem must not be null here.
            txt_Name.EditValue = fEditItem.Name;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            txt_BodyColor.EditValue = fEditItem.BodyColor;
            // ToNullable is applied to each numeric value before it is shown in its editor.
            txt_Weight.EditValue = fEditItem.Weight.ToNullable();
            txt_WeightCapacity.EditValue = fEditItem.WeightCapacity.ToNullable();
            txt_BoxLong.EditValue = fEditItem.BoxLong.ToNullable();
            txt_BoxWide.EditValue = fEditItem.BoxWide.ToNullable();
            txt_BoxHigh.EditValue = fEditItem.BoxHigh.ToNullable();
            // Remark is a MemoEdit, and the string is assigned as is.
            txt_Remark.EditValue = fEditItem.Remark;
            this.txt_Name.Focus();
            // As in Reset, the flag is cleared after all assignments so a fill or a refresh does
            // not count as an unsaved edit.
            IsChanged = false;
        }
      
        /// <summary>
        /// 保存
        /// </summary>
        private bool Save()
        {
            #region 数据校验

            // When the checks fail, TryShow reports the messages and the save stops before any
            // service call.
            ValidationBuilder validation = new ValidationBuilder();

            //校验非空
            if (!validation.Validate(lci_txt_Name) && !AppValidation.IsTrailer(txt_Name.EditValueToString())) 
            {
                // The format message is added only when validation.Validate on the trailer-number
                // layout item and AppValidation.IsTrailer on the entered text both return false.
                validation.Append(new ValidationItem(txt_Name, "【挂车号】格式不正确！"));
            }

            if (validation.TryShow())
            {
                return false;
            }

            #endregion

            #region 创建新项

            // A deep clone is edited, so a failed save leaves fEditItem as it was. In add mode,
            // with no item, a new Trailer is built.
            Trailer itemTrailer = fEditItem == null ? new Trailer() : fEditItem.DeepClone();

            // Mode is read before the save, so a save from a panel switched back to add mode by
            // save-and-add creates a new record.
            if (!IsOpenMode)
            {
                // New trailers are created enabled. On modify, the cloned record keeps its
                // existing IsEnabled value.
                itemTrailer.IsEnabled = true;

            }
            // String fields are copied with EditValueToString; the help code is the value
            // generated from the name or the one loaded by Fill.
            itemTrailer.Name = txt_Name.EditValueToString();
            itemTrailer.HelpCode = txt_HelpCode.EditValueToString();
            itemTrailer.BodyColor = txt_BodyColor.EditValueToString();
            // An empty numeric field is saved as 0. For example, a blank box length is stored as
            // 0m.
            itemTrailer.Weight = txt_Weight.EditValueToDecimal(0m);
            itemTrailer.WeightCapacity = txt_WeightCapacity.EditValueToDecimal(0m);
            itemTrailer.BoxLong = txt_BoxLong.EditValueToDecimal(0m);
            itemTrailer.BoxWide = txt_BoxWide.EditValueToDecimal(0m);
            itemTrailer.BoxHigh = txt_BoxHigh.EditValueToDecimal(0m);
            itemTrailer.Remark = txt_Remark.EditValueToString();

            #endregion

            #region 保存新项

            //执行服务中的保存列表项函数
            string[] state = new string[] {
                "保存中.",
                "保存中..",
                "保存中..."
            };
            //执行服务中的保存列表项函数（新增与修改合并）
            base.Run(state, () =>
            {
                // IsOpenMode is still the mode from before this save, because Call switches it
                // only after Save returns true. That value picks add or modify here and in the
                // broadcast below.
                if (!IsOpenMode)
                {
                    // The stored item is replaced by the service result, so later modify and
                    // refresh calls work on the record as the server returned it.
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.TrailerAdd(itemTrailer));
                }
                else
                {
                    // The clone keeps the ID and every field this panel does not edit, so the
                    // modify call sends the full record.
                    fEditItem = AppService.Invoke(AppService.BaseService, p => p.TrailerModify(itemTrailer));
                }
            }, "保存成功！", "保存失败！");

            // Other windows are told, and the changed flag is cleared, only when the service call
            // finished.
            if (AppProgram.IsFinished)
            {
                //广播到所有窗体
                if (!IsOpenMode)
                {
                    // The broadcast carries this panel's Code and the record as the service
                    // returned it.
                    AppBroadcast.SendInsertTrailer(this, new BroadcastEventArgs(Code, fEditItem));
                }
                else
                {
                    // The update broadcast is used when the panel was in modify mode before this
                    // save.
                    AppBroadcast.SendUpdateTrailer(this, new BroadcastEventArgs(Code, fEditItem));
                }
                // Cleared only after a finished save; a failed save leaves the flag as it was.
                IsChanged = false;
            }

            #endregion

            // Callers use this result to decide whether to switch mode, reset or close.
            return AppProgram.IsFinished;
        }
        /// <summary>
        /// 更新功能区按钮
        /// </summary>
        private void UpdateButtons()
        {
            // Reset and save-and-add apply only to a new record, and refresh only to an existing
            // one.
            Buttons.SetButtonEnabled("重置", !IsOpenMode);
            // Save and save-and-close stay enabled in both modes.
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
            Buttons.SetButtonEnabled("保存并关闭", true);
            // Refresh needs fEditItem.ID, so it is enabled only in modify mode.
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            // Called after all five SetButtonEnabled calls, so they are applied as one set.
            base.RefreshButtonEnabled();
        }
        /// <summary>
        /// 改变挂车名称：产生挂车助记码
        /// </summary>
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            // When a field is filled programmatically, this handler returns early so the help code
            // shown stays the stored one.
            if (DisabledLinkage)
            {
                // Returns without touching the help code.
                return;
            }
            // The help code is regenerated from the trailer number every time the user edits it.
            // The help code field itself is read-only.
            this.txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components holds designer-created components, if any; the controls added to
                // layoutControl1 are owned through the Controls collections.
                components.Dispose();
            }
            // The base class releases its own resources after this panel's components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.txt_BoxHigh = new DevExpress.XtraEditors.TextEdit();
            this.txt_BoxWide = new DevExpress.XtraEditors.TextEdit();
            this.txt_BoxLong = new DevExpress.XtraEditors.TextEdit();
            this.txt_WeightCapacity = new DevExpress.XtraEditors.TextEdit();
            this.txt_Weight = new DevExpress.XtraEditors.TextEdit();
            this.txt_BodyColor = new DevExpress.XtraEditors.TextEdit();
            this.txt_HelpCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_HelpCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BodyColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BoxLong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BoxWide = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BoxHigh = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Weight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_WeightCapacity = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxHigh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxWide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WeightCapacity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BodyColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BodyColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxWide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Weight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_WeightCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Remark);
            this.layoutControl1.Controls.Add(this.txt_BoxHigh);
            this.layoutControl1.Controls.Add(this.txt_BoxWide);
            this.layoutControl1.Controls.Add(this.txt_BoxLong);
            this.layoutControl1.Controls.Add(this.txt_WeightCapacity);
            this.layoutControl1.Controls.Add(this.txt_Weight);
            this.layoutControl1.Controls.Add(this.txt_BodyColor);
            this.layoutControl1.Controls.Add(this.txt_HelpCode);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 156);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(71, 88);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(622, 64);
            this.txt_Remark.StyleController = this.layoutControl1;
            this.txt_Remark.TabIndex = 19;
            // 
            // txt_BoxHigh
            // 
            this.txt_BoxHigh.EnterMoveNextControl = true;
            this.txt_BoxHigh.Location = new System.Drawing.Point(533, 60);
            this.txt_BoxHigh.Name = "txt_BoxHigh";
            this.txt_BoxHigh.Size = new System.Drawing.Size(140, 20);
            this.txt_BoxHigh.StyleController = this.layoutControl1;
            this.txt_BoxHigh.TabIndex = 12;
            // 
            // txt_BoxWide
            // 
            this.txt_BoxWide.EnterMoveNextControl = true;
            this.txt_BoxWide.Location = new System.Drawing.Point(305, 60);
            this.txt_BoxWide.Name = "txt_BoxWide";
            this.txt_BoxWide.Size = new System.Drawing.Size(130, 20);
            this.txt_BoxWide.StyleController = this.layoutControl1;
            this.txt_BoxWide.TabIndex = 11;
            // 
            // txt_BoxLong
            // 
            this.txt_BoxLong.EnterMoveNextControl = true;
            this.txt_BoxLong.Location = new System.Drawing.Point(71, 60);
            this.txt_BoxLong.Name = "txt_BoxLong";
            this.txt_BoxLong.Size = new System.Drawing.Size(135, 20);
            this.txt_BoxLong.StyleController = this.layoutControl1;
            this.txt_BoxLong.TabIndex = 10;
            // 
            // txt_WeightCapacity
            // 
            this.txt_WeightCapacity.EnterMoveNextControl = true;
            this.txt_WeightCapacity.Location = new System.Drawing.Point(533, 32);
            this.txt_WeightCapacity.Name = "txt_WeightCapacity";
            this.txt_WeightCapacity.Size = new System.Drawing.Size(140, 20);
            this.txt_WeightCapacity.StyleController = this.layoutControl1;
            this.txt_WeightCapacity.TabIndex = 9;
            // 
            // txt_Weight
            // 
            this.txt_Weight.EnterMoveNextControl = true;
            this.txt_Weight.Location = new System.Drawing.Point(305, 32);
            this.txt_Weight.Name = "txt_Weight";
            this.txt_Weight.Size = new System.Drawing.Size(130, 20);
            this.txt_Weight.StyleController = this.layoutControl1;
            this.txt_Weight.TabIndex = 8;
            // 
            // txt_BodyColor
            // 
            this.txt_BodyColor.EnterMoveNextControl = true;
            this.txt_BodyColor.Location = new System.Drawing.Point(71, 32);
            this.txt_BodyColor.Name = "txt_BodyColor";
            this.txt_BodyColor.Size = new System.Drawing.Size(156, 20);
            this.txt_BodyColor.StyleController = this.layoutControl1;
            this.txt_BodyColor.TabIndex = 7;
            // 
            // txt_HelpCode
            // 
            this.txt_HelpCode.EnterMoveNextControl = true;
            this.txt_HelpCode.Location = new System.Drawing.Point(305, 4);
            this.txt_HelpCode.Name = "txt_HelpCode";
            this.txt_HelpCode.Properties.ReadOnly = true;
            this.txt_HelpCode.Size = new System.Drawing.Size(150, 20);
            this.txt_HelpCode.StyleController = this.layoutControl1;
            this.txt_HelpCode.TabIndex = 5;
            // 
            // txt_Name
            // 
            this.txt_Name.EnterMoveNextControl = true;
            this.txt_Name.Location = new System.Drawing.Point(71, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(156, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 4;
            this.txt_Name.EditValueChanged += new System.EventHandler(this.txt_Name_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_Name,
            this.lci_txt_HelpCode,
            this.lci_txt_BodyColor,
            this.lci_txt_BoxLong,
            this.lci_txt_BoxWide,
            this.lci_txt_Remark,
            this.lci_txt_BoxHigh,
            this.lci_txt_Weight,
            this.lci_txt_WeightCapacity,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 156);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "挂车号：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(234, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>挂车号：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_HelpCode
            // 
            this.lci_txt_HelpCode.Control = this.txt_HelpCode;
            this.lci_txt_HelpCode.CustomizationFormText = "助记码：";
            this.lci_txt_HelpCode.Location = new System.Drawing.Point(234, 0);
            this.lci_txt_HelpCode.Name = "lci_txt_HelpCode";
            this.lci_txt_HelpCode.Size = new System.Drawing.Size(228, 28);
            this.lci_txt_HelpCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_HelpCode.Text = "助记码：";
            this.lci_txt_HelpCode.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_BodyColor
            // 
            this.lci_txt_BodyColor.Control = this.txt_BodyColor;
            this.lci_txt_BodyColor.CustomizationFormText = "车身颜色：";
            this.lci_txt_BodyColor.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_BodyColor.Name = "lci_txt_BodyColor";
            this.lci_txt_BodyColor.Size = new System.Drawing.Size(234, 28);
            this.lci_txt_BodyColor.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_BodyColor.Text = "车身颜色：";
            this.lci_txt_BodyColor.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_BoxLong
            // 
            this.lci_txt_BoxLong.Control = this.txt_BoxLong;
            this.lci_txt_BoxLong.CustomizationFormText = "车厢长：";
            this.lci_txt_BoxLong.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_BoxLong.Name = "lci_txt_BoxLong";
            this.lci_txt_BoxLong.Size = new System.Drawing.Size(208, 28);
            this.lci_txt_BoxLong.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_BoxLong.Text = "车厢长：";
            this.lci_txt_BoxLong.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_BoxWide
            // 
            this.lci_txt_BoxWide.Control = this.txt_BoxWide;
            this.lci_txt_BoxWide.CustomizationFormText = "车厢宽：";
            this.lci_txt_BoxWide.Location = new System.Drawing.Point(234, 56);
            this.lci_txt_BoxWide.Name = "lci_txt_BoxWide";
            this.lci_txt_BoxWide.Size = new System.Drawing.Size(203, 28);
            this.lci_txt_BoxWide.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_BoxWide.Text = "车厢宽：";
            this.lci_txt_BoxWide.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Remark
            // 
            this.lci_txt_Remark.Control = this.txt_Remark;
            this.lci_txt_Remark.CustomizationFormText = "备注：";
            this.lci_txt_Remark.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_Remark.Name = "lci_txt_Remark";
            this.lci_txt_Remark.Size = new System.Drawing.Size(700, 72);
            this.lci_txt_Remark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Remark.Text = "备注：";
            this.lci_txt_Remark.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_BoxHigh
            // 
            this.lci_txt_BoxHigh.Control = this.txt_BoxHigh;
            this.lci_txt_BoxHigh.CustomizationFormText = "车厢高：";
            this.lci_txt_BoxHigh.Location = new System.Drawing.Point(462, 56);
            this.lci_txt_BoxHigh.Name = "lci_txt_BoxHigh";
            this.lci_txt_BoxHigh.Size = new System.Drawing.Size(213, 28);
            this.lci_txt_BoxHigh.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_BoxHigh.Text = "车厢高：";
            this.lci_txt_BoxHigh.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_Weight
            // 
            this.lci_txt_Weight.Control = this.txt_Weight;
            this.lci_txt_Weight.CustomizationFormText = "自重量：";
            this.lci_txt_Weight.Location = new System.Drawing.Point(234, 28);
            this.lci_txt_Weight.Name = "lci_txt_Weight";
            this.lci_txt_Weight.Size = new System.Drawing.Size(203, 28);
            this.lci_txt_Weight.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_Weight.Text = "自重量：";
            this.lci_txt_Weight.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_WeightCapacity
            // 
            this.lci_txt_WeightCapacity.Control = this.txt_WeightCapacity;
            this.lci_txt_WeightCapacity.CustomizationFormText = "载重量：";
            this.lci_txt_WeightCapacity.Location = new System.Drawing.Point(462, 28);
            this.lci_txt_WeightCapacity.Name = "lci_txt_WeightCapacity";
            this.lci_txt_WeightCapacity.Size = new System.Drawing.Size(213, 28);
            this.lci_txt_WeightCapacity.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_txt_WeightCapacity.Text = "载重量：";
            this.lci_txt_WeightCapacity.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem1.CustomizationFormText = "T";
            this.emptySpaceItem1.Location = new System.Drawing.Point(437, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(25, 28);
            this.emptySpaceItem1.Text = "T";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(60, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem2.CustomizationFormText = "T";
            this.emptySpaceItem2.Location = new System.Drawing.Point(675, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(25, 28);
            this.emptySpaceItem2.Text = "T";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(60, 0);
            this.emptySpaceItem2.TextVisible = true;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem3.CustomizationFormText = "m";
            this.emptySpaceItem3.Location = new System.Drawing.Point(208, 56);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(26, 28);
            this.emptySpaceItem3.Text = "m";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(60, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem4.CustomizationFormText = "m";
            this.emptySpaceItem4.Location = new System.Drawing.Point(437, 56);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(25, 28);
            this.emptySpaceItem4.Text = "m";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(60, 0);
            this.emptySpaceItem4.TextVisible = true;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.emptySpaceItem5.CustomizationFormText = "m";
            this.emptySpaceItem5.Location = new System.Drawing.Point(675, 56);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(25, 28);
            this.emptySpaceItem5.Text = "m";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(60, 0);
            this.emptySpaceItem5.TextVisible = true;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(462, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(238, 28);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCPlatformOfTrailer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = Properties.Resources.保存;
            functionButton2.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Image = Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Enabled = true;
            functionButton4.Image = Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = Properties.Resources.刷新;
            functionButton5.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPlatformOfTrailer";
            this.Size = new System.Drawing.Size(700, 156);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxHigh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxWide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BoxLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WeightCapacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BodyColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HelpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_HelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BodyColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxWide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_BoxHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Weight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_WeightCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The root layout control that docks to fill the panel and hosts every editor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        /// <summary>
        /// Passed to validation.Validate in Save; its HTML caption adds a red asterisk to mark the
        /// field as required.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        /// <summary>
        /// Read-only in the designer, so it changes only through the name handler, Fill or Reset.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_HelpCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_HelpCode;
        private DevExpress.XtraEditors.TextEdit txt_BodyColor;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BodyColor;
        private DevExpress.XtraEditors.TextEdit txt_BoxHigh;
        private DevExpress.XtraEditors.TextEdit txt_BoxWide;
        private DevExpress.XtraEditors.TextEdit txt_BoxLong;
        private DevExpress.XtraEditors.TextEdit txt_WeightCapacity;
        private DevExpress.XtraEditors.TextEdit txt_Weight;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Weight;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_WeightCapacity;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BoxLong;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BoxWide;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BoxHigh;
        /// <summary>
        /// A multi-line MemoEdit, unlike the other editors, which are single-line TextEdits.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Remark;
        /// <summary>
        /// The first five spacers show the "T" and "m" unit captions to the right of the weight and
        /// box-size editors, and the sixth fills the rest of the top row.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;

        #endregion
    }
}
