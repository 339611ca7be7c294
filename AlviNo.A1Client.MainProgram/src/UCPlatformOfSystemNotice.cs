/*
 * Edits one system notice in a form and stores it through the maintenance service, either adding a
 * new notice or modifying an existing one. A caller passes an existing notice to Open before the
 * control is shown; ShownInitialize then either fills the editors from it or resets them to
 * defaults. Toolbar captions reach Call, which dispatches to Reset, Save or a refresh from the
 * service. IsOpenMode and fEditItem together hold the add-or-modify state, and Save, Call and
 * UpdateButtons read and change them. After each successful save or refresh, the returned notice
 * replaces fEditItem and the editors are refilled from it.
 */
#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Controls;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Text;
#endregion

namespace AlviNo.A1Client.MainProgram
{
	/// <summary>
	/// Editor control for a single notice. Whether it adds or modifies depends on IsOpenMode, and
	/// the notice it edits is kept in fEditItem.
	/// </summary>
	public class UCPlatformOfSystemNotice : UserControlBase
    {
        /// <summary>
        /// The notice being edited, or null while adding. Open sets it, and each successful save or
        /// refresh replaces it with the service's reply. Save-and-new sets it back to null.
        /// </summary>
        SystemNotice fEditItem;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txt_Content;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.CheckEdit ck_IsEnabled;
        private DevExpress.XtraEditors.TimeEdit time_EndDateTime;
        private DevExpress.XtraEditors.TimeEdit time_BeginDateTime;
        private DevExpress.XtraEditors.DateEdit date_EndDateTime;
        private DevExpress.XtraEditors.DateEdit date_BeginDateTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_BeginDateTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_date_EndDateTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_time_BeginDateTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_time_EndDateTime;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_IsEnabled;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Content;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit ck_IsInvisibleWhenExpire;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_IsInvisibleWhenExpire;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Company picker, used only for the company grade. InitializeComponent sets
        /// IsContainsPlatform to false on it.
        /// </summary>
        private AlviNo.A1Client.Forms.Controls.CompanyGridLookUpEdit lk_CompanyID;
        private DevExpress.XtraGrid.Views.Grid.GridView companyGridLookUpEdit1View;
        /// <summary>
        /// Holds the two items 平台 and 公司, each with a value equal to its caption, so the code
        /// compares EditValueToString against those literal strings.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_Grade;
        private DevExpress.XtraLayout.LayoutControlItem lci_rg_Grade;
        private DevExpress.XtraLayout.LayoutControlItem lci_lk_CompanyID;

        public UCPlatformOfSystemNotice()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must be called before the control is shown, so that ShownInitialize fills the form from
        /// this notice instead of resetting it.
        /// </summary>
        public void Open(SystemNotice item)
        {
            // Only the state is stored here; the editors are not filled until ShownInitialize
            // runs.
            this.IsOpenMode = true;
            this.fEditItem = item;
        }

        public override void LoadInitialize()
        {
            // The lookup is prepared in two stages: this load step here, and its ShownInitialize
            // call later in this control's ShownInitialize.
            this.lk_CompanyID.LoadInitialize();
        }

        /// <summary>
        /// The company lookup is initialised before UpdateButtons and Fill set its enabled state
        /// and value.
        /// </summary>
        public override void ShownInitialize()
        {
            this.lk_CompanyID.ShownInitialize();
            // Builds the title from the function name and the mode, for example "X - 修改" in open
            // mode and "X - 新增" otherwise. Call builds the same string again after a save, so the
            // two must stay alike.
            this.Text = string.Format("{0} - {1}", this.FunctionName, this.IsOpenMode ? "修改" : "新增");
            // UpdateButtons reads IsOpenMode, so Open has to run before this point for the modify
            // state to show.
            this.UpdateButtons();            
            if (this.IsOpenMode)
                this.Fill();
            else
                this.Reset();
        }

        /// <summary>
        /// The captions matched here must be the same strings that InitializeComponent gives the
        /// function buttons. Any other caption is passed to AppMessage.NotFoundOperate.
        /// </summary>
        protected override void Call(string caption)
        {
            //----------------------------------------------------------------------------------------------------
            if (this.CaseWhen(caption, "重置"))
            {
                this.Reset();
                return;
            }
            //----------------------------------------------------------------------------------------------------
            else if (this.CaseWhen(caption, "保存"))
            {
                if (this.Save())
                {
                    // Save already sets open mode. The title and buttons are refreshed here
                    // because Save does not update them.
                    this.IsOpenMode = true;
                    // Same title format as in ShownInitialize; change both together.
                    this.Text = string.Format("{0} - {1}", this.FunctionName, this.IsOpenMode ? "修改" : "新增");
                    this.UpdateButtons();                  

                }//end if.
            }//end else.
            //----------------------------------------------------------------------------------------------------
            else if (this.CaseWhen(caption, "保存并新增"))
            {
                // Save-and-new is enabled only while adding, so the title and buttons already show
                // the add state and are not refreshed here.
                if (this.Save())
                {
                    // Save has just switched to open mode, so the state is cleared here before
                    // Reset gives a blank form for a new notice.
                    this.IsOpenMode = false;
                    this.fEditItem = null;
                    this.Reset();
                }//end if.
            }//end else.
            //----------------------------------------------------------------------------------------------------
            else if (this.CaseWhen(caption, "保存并关闭"))
            {
                // The control closes only after a successful save; on failure it stays open with
                // the user's input.
                if (this.Save())
                    this.Close();
            }//end else.
            //----------------------------------------------------------------------------------------------------
            else if (this.CaseWhen(caption, "刷新"))
            {
                // Run is given three progress texts, the work to do, and a success and a failure
                // message. AppProgram.IsFinished is read right after it to decide the follow-up
                // steps.
                this.Run
                (
                    new[] { "刷新中.", "刷新中..", "刷新中..." }, 
                    () => 
                    {
                        // Refresh is enabled only in open mode, so fEditItem is set here. The
                        // reply replaces the local copy only if the call succeeds.
                        this.fEditItem = AppService.Invoke
                        (
                            AppService.MaintainService,
                            (MaintainServiceClient p) => p.SystemNoticeGetBy
                            (
                                DFSystemNotice.ID.And_Single(this.fEditItem.ID)
                            )
                        );
                    }, //end Action.
                    "刷新成功！",
                    "刷新失败！"
                );

                // Fill runs only after a successful refresh, so a failed call leaves the user's
                // edits on screen.
                if (AppProgram.IsFinished)
                    this.Fill();
            }//end else.
            //----------------------------------------------------------------------------------------------------
            else
                AppMessage.NotFoundOperate(caption);
        }

        /// <summary>
        /// Clears the form for a new notice. Both the start and the end default to the current
        /// online time, and both check boxes start ticked. IsChanged is cleared last so the
        /// defaults do not count as user edits.
        /// </summary>
        void Reset()
        {
            this.IsOpenMode = false;
            this.txt_Name.EditValue = null;
            this.txt_Content.EditValue = null;
            this.rg_Grade.EditValue = null;
            this.lk_CompanyID.EditValue = null;
            // The date and time editors of each pair get the same value. Save takes the day from
            // one and the time of day from the other, so a fresh form stores begin and end as the
            // same moment.
            this.date_BeginDateTime.EditValue = AppOnline.Now;
            this.time_BeginDateTime.EditValue = AppOnline.Now;
            this.date_EndDateTime.EditValue = AppOnline.Now;
            this.time_EndDateTime.EditValue = AppOnline.Now;
            // Both flags are set as booleans so that the check editors appear ticked.
            this.ck_IsEnabled.EditValue = true;
            this.ck_IsInvisibleWhenExpire.EditValue = true;
            this.IsChanged = false;
        }

        /// <summary>
        /// Copies fEditItem into the editors. Each date and time pair is loaded from the same
        /// DateTime value. IsChanged is cleared so the loaded values do not count as edits.
        /// </summary>
        void Fill()
        {
            // fEditItem must not be null here. Every caller runs in open mode or just after a
            // successful service call.
            this.txt_Name.EditValue = this.fEditItem.Name;
            this.txt_Content.EditValue = this.fEditItem.Content;
            // Grade and CompanyID are loaded so that the read-only editors show the stored target
            // in open mode.
            this.rg_Grade.EditValue = this.fEditItem.Grade;
            this.lk_CompanyID.EditValue = this.fEditItem.CompanyID;
            this.date_BeginDateTime.EditValue = this.fEditItem.BeginDateTime;
            this.time_BeginDateTime.EditValue = this.fEditItem.BeginDateTime;
            this.date_EndDateTime.EditValue = this.fEditItem.EndDateTime;
            this.time_EndDateTime.EditValue = this.fEditItem.EndDateTime;
            this.ck_IsEnabled.EditValue = this.fEditItem.IsEnabled;
            this.ck_IsInvisibleWhenExpire.EditValue = this.fEditItem.IsInvisibleWhenExpire;
            this.IsChanged = false;
        }

        /// <summary>
        /// Validates the form, then adds or modifies the notice through the maintenance service.
        /// Returns false if validation fails or the service call does not finish.
        /// </summary>
        bool Save()
        {
            // Every required layout item is checked before any notice object is built.
            var v = new ValidationBuilder();
            v.Validate(this.lci_txt_Name);
            v.Validate(this.lci_txt_Content);
            // The company item is checked only when the grade item's Validate call returns false
            // and the grade text is 公司. For 平台 the company lookup is never validated.
            if(!v.Validate(this.lci_rg_Grade) && this.rg_Grade.EditValueToString() == "公司")
                v.Validate(this.lci_lk_CompanyID);            
            v.Validate(this.lci_date_BeginDateTime);
            v.Validate(this.lci_time_BeginDateTime);
            v.Validate(this.lci_date_EndDateTime);
            v.Validate(this.lci_time_EndDateTime);
            v.Validate(this.lci_ck_IsEnabled);
            v.Validate(this.lci_ck_IsInvisibleWhenExpire);
            // When TryShow reports problems, Save returns false before cloning or calling the
            // service.
            if(v.TryShow()) return false;
            // The service receives a deep copy, so a failed save leaves fEditItem untouched and
            // the form still matches the last stored notice.
            var itemSystemNotice = this.fEditItem == null ? new SystemNotice() : this.fEditItem.DeepClone();
            // Grade, EditGrade and CompanyID are written only when adding. When modifying, they
            // keep the cloned values, which matches the read-only grade and company editors in
            // open mode.
            if(!this.IsOpenMode)
            {
                // Every notice added from this control gets the fixed edit grade 平台.
                itemSystemNotice.EditGrade = "平台";
                itemSystemNotice.Grade = this.rg_Grade.EditValueToString();
                // A company is stored only for the company grade. For the platform grade,
                // CompanyID keeps whatever the new or cloned notice already holds.
                if(itemSystemNotice.Grade == "公司")
                    itemSystemNotice.CompanyID = this.lk_CompanyID.EditValueToString();
            }
            // EditValueToString without trim options keeps leading and trailing spaces in the
            // title.
            itemSystemNotice.Name = this.txt_Name.EditValueToString();
            // Only the content is trimmed at both ends; the title is stored as typed.
            itemSystemNotice.Content = this.txt_Content.EditValueToString(StringTrimOptions.Both);
            // The date editor supplies only the day and the time editor only the time of day, so
            // the two are merged. For example, a date of 2014-04-20 and a time of 08:30:00 give
            // 2014-04-20 08:30:00; the date part of the time editor is ignored.
            itemSystemNotice.BeginDateTime = this.date_BeginDateTime.DateTime.Date.Add(this.time_BeginDateTime.Time.TimeOfDay);
            itemSystemNotice.EndDateTime = this.date_EndDateTime.DateTime.Date.Add(this.time_EndDateTime.Time.TimeOfDay);
            // The Checked state of each box is stored directly, so the value is always true or
            // false.
            itemSystemNotice.IsEnabled = this.ck_IsEnabled.Checked;
            itemSystemNotice.IsInvisibleWhenExpire = this.ck_IsInvisibleWhenExpire.Checked;
            this.Run(new[] { "保存中.", "保存中..", "保存中..." }, () => 
            {                
                // IsOpenMode chooses the service call: SystemNoticeModify for an existing notice
                // and SystemNoticeAdd for a new one. In both cases the returned notice replaces
                // fEditItem.
                if (this.IsOpenMode)
                    this.fEditItem = AppService.Invoke(AppService.MaintainService, (MaintainServiceClient p) => p.SystemNoticeModify(itemSystemNotice));
                else
                    this.fEditItem = AppService.Invoke(AppService.MaintainService, (MaintainServiceClient p) => p.SystemNoticeAdd(itemSystemNotice));

            }, "保存成功！", "保存失败！");
            // After a successful save, the form switches to open mode and is refilled from the
            // notice the service returned, so later saves go through SystemNoticeModify.
            if (AppProgram.IsFinished)
            {
                // The notification is raised before IsOpenMode is set to true, so its type is
                // Insert for a first save and Update for a modification.
                this.OnNotify(new NotifyEventArgs(this.Code, this.fEditItem, this.IsOpenMode ? NotifyType.Update : NotifyType.Insert));
                this.IsOpenMode = true;
                this.Fill();
                this.IsChanged = false;
            }//end if.   
            // Call relies on this result to decide whether to update the title and buttons, start
            // a new notice, or close.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Reset and save-and-new are offered only for a new notice, and refresh only for an
        /// existing one.
        /// </summary>
        void UpdateButtons()
        {
            // The two flags follow !IsOpenMode, so reset is on only while adding.
            this.Buttons.SetButton("重置", !this.IsOpenMode, !this.IsOpenMode);
            // Each save variant asks for the Modify permission when editing and the Add permission
            // when creating. Reset and refresh carry no permission argument.
            this.Buttons.SetButton("保存", true, true, this.IsOpenMode ? FunctionPermission.Modify : FunctionPermission.Add);
            this.Buttons.SetButton("保存并新增", !this.IsOpenMode, !this.IsOpenMode, this.IsOpenMode ? FunctionPermission.Modify : FunctionPermission.Add);
            this.Buttons.SetButton("保存并关闭", true, true, this.IsOpenMode ? FunctionPermission.Modify : FunctionPermission.Add);
            this.Buttons.SetButton("刷新", this.IsOpenMode, this.IsOpenMode);            
            // UpdateAuthorization runs after all SetButton calls so that it sees the final button
            // settings, and RefreshButtons then redraws them.
            this.Buttons.UpdateAuthorization();
            this.RefreshButtons();
            // Grade and company can be chosen only for a new notice.
            this.rg_Grade.Properties.ReadOnly = this.IsOpenMode;
            this.lk_CompanyID.Properties.ReadOnly = this.IsOpenMode;
            // The company lookup is usable only while the company grade is selected; the same rule
            // is applied again when the grade changes.
            this.lk_CompanyID.Enabled = this.rg_Grade.EditValueToString() == "公司";
            // The layout item is updated after Enabled changes; the grade handler does the same.
            DevExpressUtility.Update(this.lci_lk_CompanyID);  
        }

        /// <summary>
        /// Keeps the company lookup in step with the selected grade.
        /// </summary>
        private void rg_Grade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Wired to SelectedIndexChanged in InitializeComponent. It applies the same rule as
            // UpdateButtons whenever the user picks a grade.
            this.lk_CompanyID.Enabled = this.rg_Grade.EditValueToString() == "公司";
            DevExpressUtility.Update(this.lci_lk_CompanyID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class disposal always runs, whether or not the components branch is taken.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the editors sit in layoutControl1, and the lci_ items place them and
        /// carry the captions that ValidationBuilder checks. It also registers the five function
        /// buttons, with Ctrl+S for save and Ctrl+R for refresh. Their captions are the strings
        /// that Call and UpdateButtons match.
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton1 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton2 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton3 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton4 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton functionButton5 = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lk_CompanyID = new AlviNo.A1Client.Forms.Controls.CompanyGridLookUpEdit();
            this.companyGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rg_Grade = new DevExpress.XtraEditors.RadioGroup();
            this.ck_IsInvisibleWhenExpire = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.ck_IsEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.time_EndDateTime = new DevExpress.XtraEditors.TimeEdit();
            this.time_BeginDateTime = new DevExpress.XtraEditors.TimeEdit();
            this.txt_Content = new DevExpress.XtraEditors.MemoEdit();
            this.date_EndDateTime = new DevExpress.XtraEditors.DateEdit();
            this.date_BeginDateTime = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_date_BeginDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_time_BeginDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_date_EndDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_time_EndDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_ck_IsEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Content = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_IsInvisibleWhenExpire = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_rg_Grade = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lk_CompanyID = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lk_CompanyID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Grade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsInvisibleWhenExpire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_EndDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_BeginDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Content.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginDateTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginDateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BeginDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_BeginDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_EndDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_EndDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Content)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsInvisibleWhenExpire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_Grade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_CompanyID)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lk_CompanyID);
            this.layoutControl1.Controls.Add(this.rg_Grade);
            this.layoutControl1.Controls.Add(this.ck_IsInvisibleWhenExpire);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.ck_IsEnabled);
            this.layoutControl1.Controls.Add(this.time_EndDateTime);
            this.layoutControl1.Controls.Add(this.time_BeginDateTime);
            this.layoutControl1.Controls.Add(this.txt_Content);
            this.layoutControl1.Controls.Add(this.date_EndDateTime);
            this.layoutControl1.Controls.Add(this.date_BeginDateTime);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(600, 400);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lk_CompanyID
            // 
            this.lk_CompanyID.IsContainsPlatform = false;
            this.lk_CompanyID.Location = new System.Drawing.Point(314, 265);
            this.lk_CompanyID.Name = "lk_CompanyID";
            this.lk_CompanyID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lk_CompanyID.Properties.NullText = "";
            this.lk_CompanyID.Properties.View = this.companyGridLookUpEdit1View;
            this.lk_CompanyID.Size = new System.Drawing.Size(279, 20);
            this.lk_CompanyID.StyleController = this.layoutControl1;
            this.lk_CompanyID.TabIndex = 13;
            // 
            // companyGridLookUpEdit1View
            // 
            this.companyGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.companyGridLookUpEdit1View.Name = "companyGridLookUpEdit1View";
            this.companyGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.companyGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // rg_Grade
            // 
            this.rg_Grade.Location = new System.Drawing.Point(78, 263);
            this.rg_Grade.Name = "rg_Grade";
            this.rg_Grade.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("平台", "平台"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("公司", "公司")});
            this.rg_Grade.Size = new System.Drawing.Size(151, 25);
            this.rg_Grade.StyleController = this.layoutControl1;
            this.rg_Grade.TabIndex = 12;
            this.rg_Grade.SelectedIndexChanged += new System.EventHandler(this.rg_Grade_SelectedIndexChanged);
            // 
            // ck_IsInvisibleWhenExpire
            // 
            this.ck_IsInvisibleWhenExpire.Location = new System.Drawing.Point(78, 377);
            this.ck_IsInvisibleWhenExpire.Name = "ck_IsInvisibleWhenExpire";
            this.ck_IsInvisibleWhenExpire.Properties.Caption = "过期后不显示";
            this.ck_IsInvisibleWhenExpire.Size = new System.Drawing.Size(151, 19);
            this.ck_IsInvisibleWhenExpire.StyleController = this.layoutControl1;
            this.ck_IsInvisibleWhenExpire.TabIndex = 11;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(78, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(515, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 9;
            // 
            // ck_IsEnabled
            // 
            this.ck_IsEnabled.Location = new System.Drawing.Point(78, 350);
            this.ck_IsEnabled.Name = "ck_IsEnabled";
            this.ck_IsEnabled.Properties.Caption = "有效";
            this.ck_IsEnabled.Size = new System.Drawing.Size(151, 19);
            this.ck_IsEnabled.StyleController = this.layoutControl1;
            this.ck_IsEnabled.TabIndex = 8;
            // 
            // time_EndDateTime
            // 
            this.time_EndDateTime.EditValue = new System.DateTime(2014, 4, 15, 0, 0, 0, 0);
            this.time_EndDateTime.Location = new System.Drawing.Point(238, 322);
            this.time_EndDateTime.Name = "time_EndDateTime";
            this.time_EndDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time_EndDateTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.time_EndDateTime.Properties.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.time_EndDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_EndDateTime.Properties.EditFormat.FormatString = "{0:HH:mm:ss}";
            this.time_EndDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_EndDateTime.Properties.Mask.EditMask = "HH:mm:ss";
            this.time_EndDateTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.time_EndDateTime.Size = new System.Drawing.Size(102, 20);
            this.time_EndDateTime.StyleController = this.layoutControl1;
            this.time_EndDateTime.TabIndex = 7;
            // 
            // time_BeginDateTime
            // 
            this.time_BeginDateTime.EditValue = new System.DateTime(2014, 4, 15, 0, 0, 0, 0);
            this.time_BeginDateTime.Location = new System.Drawing.Point(238, 294);
            this.time_BeginDateTime.Name = "time_BeginDateTime";
            this.time_BeginDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time_BeginDateTime.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.time_BeginDateTime.Properties.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.time_BeginDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_BeginDateTime.Properties.EditFormat.FormatString = "{0:HH:mm:ss}";
            this.time_BeginDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time_BeginDateTime.Properties.Mask.EditMask = "HH:mm:ss";
            this.time_BeginDateTime.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.time_BeginDateTime.Size = new System.Drawing.Size(102, 20);
            this.time_BeginDateTime.StyleController = this.layoutControl1;
            this.time_BeginDateTime.TabIndex = 6;
            // 
            // txt_Content
            // 
            this.txt_Content.Location = new System.Drawing.Point(78, 32);
            this.txt_Content.Name = "txt_Content";
            this.txt_Content.Size = new System.Drawing.Size(515, 225);
            this.txt_Content.StyleController = this.layoutControl1;
            this.txt_Content.TabIndex = 10;
            // 
            // date_EndDateTime
            // 
            this.date_EndDateTime.EditValue = null;
            this.date_EndDateTime.Location = new System.Drawing.Point(78, 322);
            this.date_EndDateTime.Name = "date_EndDateTime";
            this.date_EndDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDateTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_EndDateTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_EndDateTime.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_EndDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndDateTime.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_EndDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndDateTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_EndDateTime.Size = new System.Drawing.Size(156, 20);
            this.date_EndDateTime.StyleController = this.layoutControl1;
            this.date_EndDateTime.TabIndex = 5;
            // 
            // date_BeginDateTime
            // 
            this.date_BeginDateTime.EditValue = null;
            this.date_BeginDateTime.Location = new System.Drawing.Point(78, 294);
            this.date_BeginDateTime.Name = "date_BeginDateTime";
            this.date_BeginDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BeginDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_BeginDateTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_BeginDateTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_BeginDateTime.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BeginDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BeginDateTime.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd}";
            this.date_BeginDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_BeginDateTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.date_BeginDateTime.Size = new System.Drawing.Size(156, 20);
            this.date_BeginDateTime.StyleController = this.layoutControl1;
            this.date_BeginDateTime.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_date_BeginDateTime,
            this.lci_time_BeginDateTime,
            this.lci_date_EndDateTime,
            this.lci_time_EndDateTime,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.lci_ck_IsEnabled,
            this.lci_txt_Name,
            this.lci_txt_Content,
            this.lci_ck_IsInvisibleWhenExpire,
            this.emptySpaceItem4,
            this.lci_rg_Grade,
            this.lci_lk_CompanyID});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(600, 400);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_date_BeginDateTime
            // 
            this.lci_date_BeginDateTime.AllowHtmlStringInCaption = true;
            this.lci_date_BeginDateTime.Control = this.date_BeginDateTime;
            this.lci_date_BeginDateTime.CustomizationFormText = "<color=red>*</color>开始时间：";
            this.lci_date_BeginDateTime.Location = new System.Drawing.Point(0, 290);
            this.lci_date_BeginDateTime.Name = "lci_date_BeginDateTime";
            this.lci_date_BeginDateTime.Size = new System.Drawing.Size(236, 28);
            this.lci_date_BeginDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_date_BeginDateTime.Text = "<color=red>*</color>开始时间：";
            this.lci_date_BeginDateTime.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_time_BeginDateTime
            // 
            this.lci_time_BeginDateTime.Control = this.time_BeginDateTime;
            this.lci_time_BeginDateTime.CustomizationFormText = "时分秒：";
            this.lci_time_BeginDateTime.Location = new System.Drawing.Point(236, 290);
            this.lci_time_BeginDateTime.Name = "lci_time_BeginDateTime";
            this.lci_time_BeginDateTime.Size = new System.Drawing.Size(111, 28);
            this.lci_time_BeginDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.lci_time_BeginDateTime.Text = "时分秒：";
            this.lci_time_BeginDateTime.TextSize = new System.Drawing.Size(0, 0);
            this.lci_time_BeginDateTime.TextToControlDistance = 0;
            this.lci_time_BeginDateTime.TextVisible = false;
            // 
            // lci_date_EndDateTime
            // 
            this.lci_date_EndDateTime.AllowHtmlStringInCaption = true;
            this.lci_date_EndDateTime.Control = this.date_EndDateTime;
            this.lci_date_EndDateTime.CustomizationFormText = "<color=red>*</color>结束时间：";
            this.lci_date_EndDateTime.Location = new System.Drawing.Point(0, 318);
            this.lci_date_EndDateTime.Name = "lci_date_EndDateTime";
            this.lci_date_EndDateTime.Size = new System.Drawing.Size(236, 28);
            this.lci_date_EndDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.lci_date_EndDateTime.Text = "<color=red>*</color>结束时间：";
            this.lci_date_EndDateTime.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_time_EndDateTime
            // 
            this.lci_time_EndDateTime.Control = this.time_EndDateTime;
            this.lci_time_EndDateTime.CustomizationFormText = "时分秒：";
            this.lci_time_EndDateTime.Location = new System.Drawing.Point(236, 318);
            this.lci_time_EndDateTime.Name = "lci_time_EndDateTime";
            this.lci_time_EndDateTime.Size = new System.Drawing.Size(111, 28);
            this.lci_time_EndDateTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 2, 2);
            this.lci_time_EndDateTime.Text = "时分秒：";
            this.lci_time_EndDateTime.TextSize = new System.Drawing.Size(0, 0);
            this.lci_time_EndDateTime.TextToControlDistance = 0;
            this.lci_time_EndDateTime.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(347, 290);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(253, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(347, 318);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(253, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(236, 346);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(364, 27);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_ck_IsEnabled
            // 
            this.lci_ck_IsEnabled.AllowHtmlStringInCaption = true;
            this.lci_ck_IsEnabled.Control = this.ck_IsEnabled;
            this.lci_ck_IsEnabled.CustomizationFormText = "是否有效：";
            this.lci_ck_IsEnabled.Location = new System.Drawing.Point(0, 346);
            this.lci_ck_IsEnabled.Name = "lci_ck_IsEnabled";
            this.lci_ck_IsEnabled.Size = new System.Drawing.Size(236, 27);
            this.lci_ck_IsEnabled.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsEnabled.Text = " <color=red>*</color>";
            this.lci_ck_IsEnabled.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.AllowHtmlStringInCaption = true;
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.CustomizationFormText = "<color=red>*</color>标题：";
            this.lci_txt_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(600, 28);
            this.lci_txt_Name.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Name.Text = "<color=red>*</color>标题：";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_txt_Content
            // 
            this.lci_txt_Content.AllowHtmlStringInCaption = true;
            this.lci_txt_Content.Control = this.txt_Content;
            this.lci_txt_Content.CustomizationFormText = "<color=red>*</color>内容：";
            this.lci_txt_Content.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_Content.Name = "lci_txt_Content";
            this.lci_txt_Content.Size = new System.Drawing.Size(600, 233);
            this.lci_txt_Content.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_Content.Text = "<color=red>*</color>内容：";
            this.lci_txt_Content.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_ck_IsInvisibleWhenExpire
            // 
            this.lci_ck_IsInvisibleWhenExpire.AllowHtmlStringInCaption = true;
            this.lci_ck_IsInvisibleWhenExpire.Control = this.ck_IsInvisibleWhenExpire;
            this.lci_ck_IsInvisibleWhenExpire.CustomizationFormText = "<color=red>*</color>";
            this.lci_ck_IsInvisibleWhenExpire.Location = new System.Drawing.Point(0, 373);
            this.lci_ck_IsInvisibleWhenExpire.Name = "lci_ck_IsInvisibleWhenExpire";
            this.lci_ck_IsInvisibleWhenExpire.Size = new System.Drawing.Size(236, 27);
            this.lci_ck_IsInvisibleWhenExpire.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_ck_IsInvisibleWhenExpire.Text = "<color=red>*</color>";
            this.lci_ck_IsInvisibleWhenExpire.TextSize = new System.Drawing.Size(67, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(236, 373);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(364, 27);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_rg_Grade
            // 
            this.lci_rg_Grade.AllowHtmlStringInCaption = true;
            this.lci_rg_Grade.Control = this.rg_Grade;
            this.lci_rg_Grade.CustomizationFormText = "<color=red>*</color>发布到：";
            this.lci_rg_Grade.Location = new System.Drawing.Point(0, 261);
            this.lci_rg_Grade.Name = "lci_rg_Grade";
            this.lci_rg_Grade.Size = new System.Drawing.Size(236, 29);
            this.lci_rg_Grade.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            this.lci_rg_Grade.Text = "<color=red>*</color>发布到：";
            this.lci_rg_Grade.TextSize = new System.Drawing.Size(67, 14);
            // 
            // lci_lk_CompanyID
            // 
            this.lci_lk_CompanyID.AllowHtmlStringInCaption = true;
            this.lci_lk_CompanyID.Control = this.lk_CompanyID;
            this.lci_lk_CompanyID.CustomizationFormText = "<color=red>*</color>公司：";
            this.lci_lk_CompanyID.Location = new System.Drawing.Point(236, 261);
            this.lci_lk_CompanyID.Name = "lci_lk_CompanyID";
            this.lci_lk_CompanyID.Size = new System.Drawing.Size(364, 29);
            this.lci_lk_CompanyID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_lk_CompanyID.Text = "<color=red>*</color>公司：";
            this.lci_lk_CompanyID.TextSize = new System.Drawing.Size(67, 14);
            // 
            // UCPlatformOfSystemNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "重置";
            functionButton1.Image = Properties.Resources.重置;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存";
            functionButton2.Image = Properties.Resources.保存;
            functionButton2.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            functionButton3.Authorization = false;
            functionButton3.Caption = "保存并新增";
            functionButton3.Image = Properties.Resources.保存并新增;
            functionButton4.Authorization = false;
            functionButton4.Caption = "保存并关闭";
            functionButton4.Image = Properties.Resources.保存并关闭;
            functionButton5.Authorization = false;
            functionButton5.Caption = "刷新";
            functionButton5.Image = Properties.Resources.刷新;
            functionButton5.ShortcutKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Buttons.Add(functionButton4);
            this.Buttons.Add(functionButton5);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPlatformOfSystemNotice";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lk_CompanyID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Grade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsInvisibleWhenExpire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_IsEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_EndDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time_BeginDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Content.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginDateTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_BeginDateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_BeginDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_BeginDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_date_EndDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_time_EndDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_Content)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_IsInvisibleWhenExpire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rg_Grade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lk_CompanyID)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
