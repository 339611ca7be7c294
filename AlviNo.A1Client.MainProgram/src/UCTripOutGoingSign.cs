/*
 * A sign-off screen for one out-going trip task: it shows the task's order and cargo, takes the
 * signer's details, and sends them to the transport service. The single field fEditItem holds the
 * task and ties the steps together. Open stores a task, or LoadInitialize lets the user pick one
 * when none was given. ShownInitialize then fills the editors and sets the buttons. Call handles
 * the two buttons: confirm submits a copy carrying the signer fields, and refresh reloads the task
 * by ID. Each replaces fEditItem only when the run reports finished.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 在途管理【外发在途签收】界面
    /// </summary>
    public class UCTripOutGoingSign : UserControlBase
    {
        #region 变量

        /// <summary>
        /// 编辑行信息
        /// </summary>
        private Task fEditItem;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCTripOutGoingSign()
        {
            // InitializeComponent creates the editors, the layout and the two function buttons
            // whose captions, 确认 and 刷新, are the strings Call matches on, so renaming a caption
            // there means changing Call as well.
            this.InitializeComponent();
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 传入要修改的项
        /// </summary>
        /// <param name="item">要修改的项</param>
        public void Open(Task item)
        {
            // Open must be called before the control is loaded, because LoadInitialize, Fill and
            // SetButtons all read this item without a null check.
            this.fEditItem = item;
        }

        #endregion

        #region 事件

        #region 加载/显示 事件

        /// <summary>
        /// 加载时事件
        /// </summary>
        public override void LoadInitialize()
        {
            // Opened from the menu without a task: one of this branch's out-going tasks, not yet signed (结束), is picked first.
            if (this.fEditItem == null)
            {
                // Where.Last.Next links the status condition after the last condition already in
                // the chain, so all three conditions travel to the server as one query.
                DBWhereBase where = DBWhereSingle.Create(DFTask.BranchID, AppOnline.Current.OnlineEmployee.Value.BranchID, DFTask.TripCategory, "外发");
                where.Last.Next = DBWhereSingle.Create(DFTask.Status, "结束", DBOperator.NotEqual);
                // The dialog is given the service call as a lambda rather than a list, and each
                // column is a "Property:caption" pair naming a Task property and its header.
                Task item = SelectDialog.Pick<Task>(this, () => AppService.Invoke(AppService.TransportService, p => p.TripOutGoingSignFindTaskBy(where)),
                    "OrderID:运单号", "OutGoingExternalBranchName:外发公司", "OutGoingNumber:外发单号", "Status:状态");
                // Returning here leaves fEditItem null and skips setting the title.
                if (item == null) return;
                // Storing through Open keeps one place where the item is assigned, whether it came
                // from a caller or from the picker.
                this.Open(item);
            }
            // The title uses the order ID of the item passed to Open, so a null item throws here.
            this.Text = $"{this.FunctionName} - {this.fEditItem.OrderID}";
        }

        /// <summary>
        /// 显示时事件
        /// </summary>
        public override void ShownInitialize()
        {
            // Fill runs before SetButtons, and both read the same item. The button state therefore
            // matches the data on screen.
            this.Fill();
            this.SetButtons();
        }

        #endregion

        #region 按钮调用事件

        /// <summary>
        /// 按钮调用事件
        /// </summary>
        /// <param name="caption">按钮标题</param>
        protected override void Call(string caption)
        {
            // The caption compared here is the one given to each FunctionButton in
            // InitializeComponent.
            if (this.CaseWhen(caption, "确认"))
            {
                // The builder collects the result of each Validate call. When TryShow returns
                // true, the method stops before the confirmation question is asked.
                var validationBuilder = new ValidationBuilder();
                // Only the signer name is checked here. The ID number is limited by its editor
                // mask (17 digits, then a digit or x/X), and the other fields are not checked.
                validationBuilder.Validate(this.lci_txt_SignPerson);
                if (validationBuilder.TryShow())
                {
                    return;
                }
                // If the user cancels, nothing has been copied or sent, and the screen stays as it
                // was.
                if (!MessageBase.Current.QuestionOKCancel("确认要签收吗？"))
                {
                    return;
                }
                // The sign-off fields go onto a deep copy, so the held item is unchanged if the
                // server call fails or is not finished.
                var item = this.fEditItem.DeepClone();
                // These six fields are the same six signer editors that Fill writes from the
                // order. They are copied as strings through EditValueToString onto the copy's
                // Order.
                item.Order.SignPerson = txt_SignPerson.EditValueToString();
                item.Order.SignPersonIDNumber = txt_SignPersonIDNumber.EditValueToString();
                item.Order.SignPersonMobile = txt_SignPersonMobile.EditValueToString();
                item.Order.SignPersonRelation = txt_SignPersonRelation.EditValueToString();
                item.Order.SignPersonTel = txt_SignPersonTel.EditValueToString();
                item.Order.SignRemark = txt_SignRemark.EditValueToString();
                // Run shows the three texts in turn while the lambda runs, then the success or
                // failure message. The outcome is not returned here; the code reads it afterwards
                // from AppProgram.IsFinished.
                this.Run(new string[] { "确认中.", "确认中..", "确认中..." },
                    () =>
                    {
                        // The task the server returns replaces the copy. It is what gets announced
                        // and kept, not the values typed in.
                        item = AppService.Invoke(AppService.TransportService, p => p.TripOutGoingSignConfirmTask(item));
                    }
                    , "确认成功！"
                    , "确认失败！");
                // Notify, store and close happen only when the run finished. Otherwise the form
                // stays open with the user's input and the old item.
                if (AppProgram.IsFinished)
                {
                    // Listeners receive the task the server returned, tagged with this control's
                    // Code and NotifyType.Saved.
                    this.OnNotify(new NotifyEventArgs(this.Code, item, NotifyType.Saved));
                    // The stored item is swapped before Close, so anything reading it during close
                    // sees the signed version.
                    this.fEditItem = item;
                    this.Close();
                }
            }
            else if (this.CaseWhen(caption, "刷新"))
            {
                // This stays null unless the server call completes. The IsFinished check below
                // keeps a failed reload from replacing the current item.
                Task item = null;
                // Same Run pattern as confirm: the lambda only assigns the local item, and
                // IsFinished decides afterwards whether it is used.
                this.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    () =>
                    {
                        // The reload queries by the ID of the item currently held, so it needs an
                        // item to have been opened.
                        item = AppService.Invoke(AppService.TransportService, p => p.TripOutGoingSignGetTaskBy(DBWhereSingle.Create(DFTask.ID, this.fEditItem.ID)));
                    }
                    , "刷新成功！"
                    , "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    // The order matters: replace the item, redisplay it, recompute the buttons
                    // from its new sign status, then clear the changed flag last. That way the
                    // values Fill just wrote do not count as unsaved edits.
                    this.fEditItem = item;
                    this.Fill();
                    this.SetButtons();
                    this.IsChanged = false;
                }
            }
            else
            {
                // Any caption other than the two buttons is reported as an unknown operation.
                AppMessage.NotFoundOperate(caption);
            }
        }

        #endregion

        #endregion

        #region 方法

        /// <summary>
        /// 填充表单
        /// </summary>
        private void Fill()
        {
            // Every editor is overwritten, including the signer fields. A reload therefore
            // discards anything typed but not yet confirmed.
            this.txt_GridCargoName.EditValue = this.fEditItem.Order.GridCargoName;
            this.txt_GridCargoPackage.EditValue = this.fEditItem.Order.GridCargoPackage;
            this.txt_GridCargoPiece.EditValue = this.fEditItem.Order.GridCargoPiece;
            this.txt_GridCargoSizeType.EditValue = this.fEditItem.Order.GridCargoSizeType;
            this.txt_GridCargoVolume.EditValue = this.fEditItem.Order.GridCargoVolume;
            this.txt_GridCargoWeight.EditValue = this.fEditItem.Order.GridCargoWeight;
            // OrderID and the two out-going fields are read from the task itself, while every
            // other value comes from its Order, so Fill needs Order to be non-null.
            this.txt_OrderID.EditValue = this.fEditItem.OrderID;
            this.txt_OutGoingExternalBranchName.EditValue = this.fEditItem.OutGoingExternalBranchName;
            this.txt_OutGoingNumber.EditValue = this.fEditItem.OutGoingNumber;
            this.txt_ReceiverName.EditValue = this.fEditItem.Order.ReceiverName;
            this.txt_SenderName.EditValue = this.fEditItem.Order.SenderName;
            // The signer editors start from the order's stored values, so an order that was
            // already signed shows its recorded signer.
            this.txt_SignPerson.EditValue = this.fEditItem.Order.SignPerson;
            this.txt_SignPersonIDNumber.EditValue = this.fEditItem.Order.SignPersonIDNumber;
            this.txt_SignPersonMobile.EditValue = this.fEditItem.Order.SignPersonMobile;
            this.txt_SignPersonRelation.EditValue = this.fEditItem.Order.SignPersonRelation;
            this.txt_SignPersonTel.EditValue = this.fEditItem.Order.SignPersonTel;
            this.txt_SignRemark.EditValue = this.fEditItem.Order.SignRemark;
        }

        /// <summary>
        /// Confirm is allowed only while the order is unsigned. The refresh button is left as
        /// configured.
        /// </summary>
        private void SetButtons()
        {
            // This is an exact string match, so a null or any other status text disables
            // confirming.
            this.Buttons.SetButtonEnabled("确认", this.fEditItem.Order.SignStatus=="未签收");
            // The enabled flag for 确认 is set before RefreshButtons is called.
            this.RefreshButtons();
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container when disposing is true, then hands off to the base class for the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every BeginInit and SuspendLayout at the start is paired with an EndInit and
        /// ResumeLayout at the end, so the layout is settled once after all items are placed. The
        /// confirm button is added without an Enabled setting, and SetButtons decides its state
        /// later. The refresh button is set enabled and bound to Ctrl+R.
        /// </summary>
        private void InitializeComponent()
        {
            AlviNo.A1Client.Forms.Schema.FunctionButton confirmButton = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            AlviNo.A1Client.Forms.Schema.FunctionButton refreshButton = new AlviNo.A1Client.Forms.Schema.FunctionButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_OutGoingExternalBranchName = new DevExpress.XtraEditors.TextEdit();
            this.txt_OutGoingNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_SignRemark = new DevExpress.XtraEditors.TextEdit();
            this.txt_SignPersonMobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_SignPersonTel = new DevExpress.XtraEditors.TextEdit();
            this.txt_SignPersonIDNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_SignPersonRelation = new DevExpress.XtraEditors.TextEdit();
            this.txt_SignPerson = new DevExpress.XtraEditors.TextEdit();
            this.txt_GridCargoWeight = new DevExpress.XtraEditors.MemoEdit();
            this.txt_GridCargoVolume = new DevExpress.XtraEditors.MemoEdit();
            this.txt_GridCargoPiece = new DevExpress.XtraEditors.MemoEdit();
            this.txt_GridCargoSizeType = new DevExpress.XtraEditors.MemoEdit();
            this.txt_GridCargoPackage = new DevExpress.XtraEditors.MemoEdit();
            this.txt_GridCargoName = new DevExpress.XtraEditors.MemoEdit();
            this.txt_ReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.txt_SenderName = new DevExpress.XtraEditors.TextEdit();
            this.txt_OrderID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_txt_OrderID = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_SignPerson = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_SignPersonRelation = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_SignPersonIDNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_SignPersonTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_SignPersonMobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_SignRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_SenderName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_ReceiverName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_GridCargoName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_GridCargoWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_GridCargoPackage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_GridCargoSizeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_GridCargoPiece = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_GridCargoVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_txt_OutGoingNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_OutGoingBranchName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutGoingExternalBranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutGoingNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonIDNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonRelation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoPiece.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoSizeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoPackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OrderID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPersonRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPersonIDNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPersonTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPersonMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SenderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ReceiverName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoSizeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoPiece)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OutGoingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OutGoingBranchName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_OutGoingExternalBranchName);
            this.layoutControl1.Controls.Add(this.txt_OutGoingNumber);
            this.layoutControl1.Controls.Add(this.txt_SignRemark);
            this.layoutControl1.Controls.Add(this.txt_SignPersonMobile);
            this.layoutControl1.Controls.Add(this.txt_SignPersonTel);
            this.layoutControl1.Controls.Add(this.txt_SignPersonIDNumber);
            this.layoutControl1.Controls.Add(this.txt_SignPersonRelation);
            this.layoutControl1.Controls.Add(this.txt_SignPerson);
            this.layoutControl1.Controls.Add(this.txt_GridCargoWeight);
            this.layoutControl1.Controls.Add(this.txt_GridCargoVolume);
            this.layoutControl1.Controls.Add(this.txt_GridCargoPiece);
            this.layoutControl1.Controls.Add(this.txt_GridCargoSizeType);
            this.layoutControl1.Controls.Add(this.txt_GridCargoPackage);
            this.layoutControl1.Controls.Add(this.txt_GridCargoName);
            this.layoutControl1.Controls.Add(this.txt_ReceiverName);
            this.layoutControl1.Controls.Add(this.txt_SenderName);
            this.layoutControl1.Controls.Add(this.txt_OrderID);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(650, 238);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_OutGoingExternalBranchName
            // 
            this.txt_OutGoingExternalBranchName.Location = new System.Drawing.Point(288, 32);
            this.txt_OutGoingExternalBranchName.Name = "txt_OutGoingExternalBranchName";
            this.txt_OutGoingExternalBranchName.Properties.ReadOnly = true;
            this.txt_OutGoingExternalBranchName.Size = new System.Drawing.Size(138, 20);
            this.txt_OutGoingExternalBranchName.StyleController = this.layoutControl1;
            this.txt_OutGoingExternalBranchName.TabIndex = 20;
            // 
            // txt_OutGoingNumber
            // 
            this.txt_OutGoingNumber.Location = new System.Drawing.Point(71, 32);
            this.txt_OutGoingNumber.Name = "txt_OutGoingNumber";
            this.txt_OutGoingNumber.Properties.ReadOnly = true;
            this.txt_OutGoingNumber.Size = new System.Drawing.Size(139, 20);
            this.txt_OutGoingNumber.StyleController = this.layoutControl1;
            this.txt_OutGoingNumber.TabIndex = 19;
            // 
            // txt_SignRemark
            // 
            this.txt_SignRemark.Location = new System.Drawing.Point(71, 214);
            this.txt_SignRemark.Name = "txt_SignRemark";
            this.txt_SignRemark.Size = new System.Drawing.Size(572, 20);
            this.txt_SignRemark.StyleController = this.layoutControl1;
            this.txt_SignRemark.TabIndex = 18;
            // 
            // txt_SignPersonMobile
            // 
            this.txt_SignPersonMobile.Location = new System.Drawing.Point(504, 186);
            this.txt_SignPersonMobile.Name = "txt_SignPersonMobile";
            this.txt_SignPersonMobile.Size = new System.Drawing.Size(139, 20);
            this.txt_SignPersonMobile.StyleController = this.layoutControl1;
            this.txt_SignPersonMobile.TabIndex = 17;
            // 
            // txt_SignPersonTel
            // 
            this.txt_SignPersonTel.Location = new System.Drawing.Point(288, 186);
            this.txt_SignPersonTel.Name = "txt_SignPersonTel";
            this.txt_SignPersonTel.Size = new System.Drawing.Size(138, 20);
            this.txt_SignPersonTel.StyleController = this.layoutControl1;
            this.txt_SignPersonTel.TabIndex = 16;
            // 
            // txt_SignPersonIDNumber
            // 
            this.txt_SignPersonIDNumber.EditValue = "";
            this.txt_SignPersonIDNumber.Location = new System.Drawing.Point(71, 186);
            this.txt_SignPersonIDNumber.Name = "txt_SignPersonIDNumber";
            this.txt_SignPersonIDNumber.Properties.Mask.EditMask = "\\d{17,17}[0-9xX]";
            this.txt_SignPersonIDNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_SignPersonIDNumber.Size = new System.Drawing.Size(139, 20);
            this.txt_SignPersonIDNumber.StyleController = this.layoutControl1;
            this.txt_SignPersonIDNumber.TabIndex = 15;
            // 
            // txt_SignPersonRelation
            // 
            this.txt_SignPersonRelation.Location = new System.Drawing.Point(288, 158);
            this.txt_SignPersonRelation.Name = "txt_SignPersonRelation";
            this.txt_SignPersonRelation.Size = new System.Drawing.Size(138, 20);
            this.txt_SignPersonRelation.StyleController = this.layoutControl1;
            this.txt_SignPersonRelation.TabIndex = 14;
            // 
            // txt_SignPerson
            // 
            this.txt_SignPerson.Location = new System.Drawing.Point(71, 158);
            this.txt_SignPerson.Name = "txt_SignPerson";
            this.txt_SignPerson.Size = new System.Drawing.Size(139, 20);
            this.txt_SignPerson.StyleController = this.layoutControl1;
            this.txt_SignPerson.TabIndex = 13;
            // 
            // txt_GridCargoWeight
            // 
            this.txt_GridCargoWeight.Location = new System.Drawing.Point(440, 105);
            this.txt_GridCargoWeight.Name = "txt_GridCargoWeight";
            this.txt_GridCargoWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_GridCargoWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_GridCargoWeight.Properties.ReadOnly = true;
            this.txt_GridCargoWeight.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoWeight.Size = new System.Drawing.Size(94, 45);
            this.txt_GridCargoWeight.StyleController = this.layoutControl1;
            this.txt_GridCargoWeight.TabIndex = 12;
            // 
            // txt_GridCargoVolume
            // 
            this.txt_GridCargoVolume.Location = new System.Drawing.Point(548, 105);
            this.txt_GridCargoVolume.Name = "txt_GridCargoVolume";
            this.txt_GridCargoVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_GridCargoVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_GridCargoVolume.Properties.ReadOnly = true;
            this.txt_GridCargoVolume.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoVolume.Size = new System.Drawing.Size(95, 45);
            this.txt_GridCargoVolume.StyleController = this.layoutControl1;
            this.txt_GridCargoVolume.TabIndex = 11;
            // 
            // txt_GridCargoPiece
            // 
            this.txt_GridCargoPiece.Location = new System.Drawing.Point(332, 105);
            this.txt_GridCargoPiece.Name = "txt_GridCargoPiece";
            this.txt_GridCargoPiece.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_GridCargoPiece.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_GridCargoPiece.Properties.ReadOnly = true;
            this.txt_GridCargoPiece.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoPiece.Size = new System.Drawing.Size(94, 45);
            this.txt_GridCargoPiece.StyleController = this.layoutControl1;
            this.txt_GridCargoPiece.TabIndex = 10;
            // 
            // txt_GridCargoSizeType
            // 
            this.txt_GridCargoSizeType.Location = new System.Drawing.Point(224, 105);
            this.txt_GridCargoSizeType.Name = "txt_GridCargoSizeType";
            this.txt_GridCargoSizeType.Properties.ReadOnly = true;
            this.txt_GridCargoSizeType.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoSizeType.Size = new System.Drawing.Size(94, 45);
            this.txt_GridCargoSizeType.StyleController = this.layoutControl1;
            this.txt_GridCargoSizeType.TabIndex = 9;
            // 
            // txt_GridCargoPackage
            // 
            this.txt_GridCargoPackage.Location = new System.Drawing.Point(115, 105);
            this.txt_GridCargoPackage.Name = "txt_GridCargoPackage";
            this.txt_GridCargoPackage.Properties.ReadOnly = true;
            this.txt_GridCargoPackage.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoPackage.Size = new System.Drawing.Size(95, 45);
            this.txt_GridCargoPackage.StyleController = this.layoutControl1;
            this.txt_GridCargoPackage.TabIndex = 8;
            // 
            // txt_GridCargoName
            // 
            this.txt_GridCargoName.Location = new System.Drawing.Point(7, 105);
            this.txt_GridCargoName.Name = "txt_GridCargoName";
            this.txt_GridCargoName.Properties.ReadOnly = true;
            this.txt_GridCargoName.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_GridCargoName.Size = new System.Drawing.Size(94, 45);
            this.txt_GridCargoName.StyleController = this.layoutControl1;
            this.txt_GridCargoName.TabIndex = 7;
            // 
            // txt_ReceiverName
            // 
            this.txt_ReceiverName.Location = new System.Drawing.Point(288, 60);
            this.txt_ReceiverName.Name = "txt_ReceiverName";
            this.txt_ReceiverName.Properties.ReadOnly = true;
            this.txt_ReceiverName.Size = new System.Drawing.Size(138, 20);
            this.txt_ReceiverName.StyleController = this.layoutControl1;
            this.txt_ReceiverName.TabIndex = 6;
            // 
            // txt_SenderName
            // 
            this.txt_SenderName.Location = new System.Drawing.Point(71, 60);
            this.txt_SenderName.Name = "txt_SenderName";
            this.txt_SenderName.Properties.ReadOnly = true;
            this.txt_SenderName.Size = new System.Drawing.Size(139, 20);
            this.txt_SenderName.StyleController = this.layoutControl1;
            this.txt_SenderName.TabIndex = 5;
            // 
            // txt_OrderID
            // 
            this.txt_OrderID.Location = new System.Drawing.Point(71, 4);
            this.txt_OrderID.Name = "txt_OrderID";
            this.txt_OrderID.Properties.ReadOnly = true;
            this.txt_OrderID.Size = new System.Drawing.Size(139, 20);
            this.txt_OrderID.StyleController = this.layoutControl1;
            this.txt_OrderID.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_txt_OrderID,
            this.lci_txt_SignPerson,
            this.lci_txt_SignPersonRelation,
            this.lci_txt_SignPersonIDNumber,
            this.lci_txt_SignPersonTel,
            this.lci_txt_SignPersonMobile,
            this.lci_txt_SignRemark,
            this.lci_txt_SenderName,
            this.emptySpaceItem4,
            this.lci_txt_ReceiverName,
            this.lci_txt_GridCargoName,
            this.lci_txt_GridCargoWeight,
            this.lci_txt_GridCargoPackage,
            this.lci_txt_GridCargoSizeType,
            this.lci_txt_GridCargoPiece,
            this.lci_txt_GridCargoVolume,
            this.emptySpaceItem1,
            this.lci_txt_OutGoingNumber,
            this.lci_txt_OutGoingBranchName,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(650, 238);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_OrderID
            // 
            this.lci_txt_OrderID.Control = this.txt_OrderID;
            this.lci_txt_OrderID.CustomizationFormText = "运单号：";
            this.lci_txt_OrderID.Location = new System.Drawing.Point(0, 0);
            this.lci_txt_OrderID.Name = "lci_txt_OrderID";
            this.lci_txt_OrderID.Size = new System.Drawing.Size(217, 28);
            this.lci_txt_OrderID.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OrderID.Text = "运单号：";
            this.lci_txt_OrderID.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_SignPerson
            // 
            this.lci_txt_SignPerson.AllowHtmlStringInCaption = true;
            this.lci_txt_SignPerson.Control = this.txt_SignPerson;
            this.lci_txt_SignPerson.CustomizationFormText = "签收人";
            this.lci_txt_SignPerson.Location = new System.Drawing.Point(0, 154);
            this.lci_txt_SignPerson.Name = "lci_txt_SignPerson";
            this.lci_txt_SignPerson.Size = new System.Drawing.Size(217, 28);
            this.lci_txt_SignPerson.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SignPerson.Text = "<color=red>*</color>签收人：";
            this.lci_txt_SignPerson.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_SignPersonRelation
            // 
            this.lci_txt_SignPersonRelation.Control = this.txt_SignPersonRelation;
            this.lci_txt_SignPersonRelation.CustomizationFormText = "关系";
            this.lci_txt_SignPersonRelation.Location = new System.Drawing.Point(217, 154);
            this.lci_txt_SignPersonRelation.Name = "lci_txt_SignPersonRelation";
            this.lci_txt_SignPersonRelation.Size = new System.Drawing.Size(216, 28);
            this.lci_txt_SignPersonRelation.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SignPersonRelation.Text = "关系：";
            this.lci_txt_SignPersonRelation.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_SignPersonIDNumber
            // 
            this.lci_txt_SignPersonIDNumber.Control = this.txt_SignPersonIDNumber;
            this.lci_txt_SignPersonIDNumber.CustomizationFormText = "身份证号：";
            this.lci_txt_SignPersonIDNumber.Location = new System.Drawing.Point(0, 182);
            this.lci_txt_SignPersonIDNumber.Name = "lci_txt_SignPersonIDNumber";
            this.lci_txt_SignPersonIDNumber.Size = new System.Drawing.Size(217, 28);
            this.lci_txt_SignPersonIDNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SignPersonIDNumber.Text = "身份证号：";
            this.lci_txt_SignPersonIDNumber.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_SignPersonTel
            // 
            this.lci_txt_SignPersonTel.Control = this.txt_SignPersonTel;
            this.lci_txt_SignPersonTel.CustomizationFormText = "电话：";
            this.lci_txt_SignPersonTel.Location = new System.Drawing.Point(217, 182);
            this.lci_txt_SignPersonTel.Name = "lci_txt_SignPersonTel";
            this.lci_txt_SignPersonTel.Size = new System.Drawing.Size(216, 28);
            this.lci_txt_SignPersonTel.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SignPersonTel.Text = "电话：";
            this.lci_txt_SignPersonTel.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_SignPersonMobile
            // 
            this.lci_txt_SignPersonMobile.Control = this.txt_SignPersonMobile;
            this.lci_txt_SignPersonMobile.CustomizationFormText = "手机：";
            this.lci_txt_SignPersonMobile.Location = new System.Drawing.Point(433, 182);
            this.lci_txt_SignPersonMobile.Name = "lci_txt_SignPersonMobile";
            this.lci_txt_SignPersonMobile.Size = new System.Drawing.Size(217, 28);
            this.lci_txt_SignPersonMobile.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SignPersonMobile.Text = "手机：";
            this.lci_txt_SignPersonMobile.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_SignRemark
            // 
            this.lci_txt_SignRemark.Control = this.txt_SignRemark;
            this.lci_txt_SignRemark.CustomizationFormText = "备注：";
            this.lci_txt_SignRemark.Location = new System.Drawing.Point(0, 210);
            this.lci_txt_SignRemark.Name = "lci_txt_SignRemark";
            this.lci_txt_SignRemark.Size = new System.Drawing.Size(650, 28);
            this.lci_txt_SignRemark.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SignRemark.Text = "备注：";
            this.lci_txt_SignRemark.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_SenderName
            // 
            this.lci_txt_SenderName.Control = this.txt_SenderName;
            this.lci_txt_SenderName.CustomizationFormText = "发货方：";
            this.lci_txt_SenderName.Location = new System.Drawing.Point(0, 56);
            this.lci_txt_SenderName.Name = "lci_txt_SenderName";
            this.lci_txt_SenderName.Size = new System.Drawing.Size(217, 28);
            this.lci_txt_SenderName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_SenderName.Text = "发货方：";
            this.lci_txt_SenderName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(433, 154);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(217, 28);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_ReceiverName
            // 
            this.lci_txt_ReceiverName.Control = this.txt_ReceiverName;
            this.lci_txt_ReceiverName.CustomizationFormText = "收货方：";
            this.lci_txt_ReceiverName.Location = new System.Drawing.Point(217, 56);
            this.lci_txt_ReceiverName.Name = "lci_txt_ReceiverName";
            this.lci_txt_ReceiverName.Size = new System.Drawing.Size(216, 28);
            this.lci_txt_ReceiverName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_ReceiverName.Text = "收货方：";
            this.lci_txt_ReceiverName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_GridCargoName
            // 
            this.lci_txt_GridCargoName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_GridCargoName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lci_txt_GridCargoName.Control = this.txt_GridCargoName;
            this.lci_txt_GridCargoName.CustomizationFormText = "品名";
            this.lci_txt_GridCargoName.Location = new System.Drawing.Point(0, 84);
            this.lci_txt_GridCargoName.Name = "lci_txt_GridCargoName";
            this.lci_txt_GridCargoName.Size = new System.Drawing.Size(108, 70);
            this.lci_txt_GridCargoName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_GridCargoName.Text = "品名";
            this.lci_txt_GridCargoName.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_txt_GridCargoName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_GridCargoWeight
            // 
            this.lci_txt_GridCargoWeight.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_GridCargoWeight.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lci_txt_GridCargoWeight.Control = this.txt_GridCargoWeight;
            this.lci_txt_GridCargoWeight.CustomizationFormText = "重量(T)";
            this.lci_txt_GridCargoWeight.Location = new System.Drawing.Point(433, 84);
            this.lci_txt_GridCargoWeight.Name = "lci_txt_GridCargoWeight";
            this.lci_txt_GridCargoWeight.Size = new System.Drawing.Size(108, 70);
            this.lci_txt_GridCargoWeight.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_GridCargoWeight.Text = "重量(T)";
            this.lci_txt_GridCargoWeight.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_txt_GridCargoWeight.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_GridCargoPackage
            // 
            this.lci_txt_GridCargoPackage.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_GridCargoPackage.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lci_txt_GridCargoPackage.Control = this.txt_GridCargoPackage;
            this.lci_txt_GridCargoPackage.CustomizationFormText = "包装";
            this.lci_txt_GridCargoPackage.Location = new System.Drawing.Point(108, 84);
            this.lci_txt_GridCargoPackage.Name = "lci_txt_GridCargoPackage";
            this.lci_txt_GridCargoPackage.Size = new System.Drawing.Size(109, 70);
            this.lci_txt_GridCargoPackage.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_GridCargoPackage.Text = "包装";
            this.lci_txt_GridCargoPackage.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_txt_GridCargoPackage.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_GridCargoSizeType
            // 
            this.lci_txt_GridCargoSizeType.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_GridCargoSizeType.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lci_txt_GridCargoSizeType.Control = this.txt_GridCargoSizeType;
            this.lci_txt_GridCargoSizeType.CustomizationFormText = "规格";
            this.lci_txt_GridCargoSizeType.Location = new System.Drawing.Point(217, 84);
            this.lci_txt_GridCargoSizeType.Name = "lci_txt_GridCargoSizeType";
            this.lci_txt_GridCargoSizeType.Size = new System.Drawing.Size(108, 70);
            this.lci_txt_GridCargoSizeType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_GridCargoSizeType.Text = "规格";
            this.lci_txt_GridCargoSizeType.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_txt_GridCargoSizeType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_GridCargoPiece
            // 
            this.lci_txt_GridCargoPiece.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_GridCargoPiece.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lci_txt_GridCargoPiece.Control = this.txt_GridCargoPiece;
            this.lci_txt_GridCargoPiece.CustomizationFormText = "件数";
            this.lci_txt_GridCargoPiece.Location = new System.Drawing.Point(325, 84);
            this.lci_txt_GridCargoPiece.Name = "lci_txt_GridCargoPiece";
            this.lci_txt_GridCargoPiece.Size = new System.Drawing.Size(108, 70);
            this.lci_txt_GridCargoPiece.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_GridCargoPiece.Text = "件数";
            this.lci_txt_GridCargoPiece.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_txt_GridCargoPiece.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_GridCargoVolume
            // 
            this.lci_txt_GridCargoVolume.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_txt_GridCargoVolume.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lci_txt_GridCargoVolume.Control = this.txt_GridCargoVolume;
            this.lci_txt_GridCargoVolume.CustomizationFormText = "体积(m3)";
            this.lci_txt_GridCargoVolume.Location = new System.Drawing.Point(541, 84);
            this.lci_txt_GridCargoVolume.Name = "lci_txt_GridCargoVolume";
            this.lci_txt_GridCargoVolume.Size = new System.Drawing.Size(109, 70);
            this.lci_txt_GridCargoVolume.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_GridCargoVolume.Text = "体积(m3)";
            this.lci_txt_GridCargoVolume.TextLocation = DevExpress.Utils.Locations.Top;
            this.lci_txt_GridCargoVolume.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(433, 56);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(217, 28);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_txt_OutGoingNumber
            // 
            this.lci_txt_OutGoingNumber.Control = this.txt_OutGoingNumber;
            this.lci_txt_OutGoingNumber.CustomizationFormText = "外发单号：";
            this.lci_txt_OutGoingNumber.Location = new System.Drawing.Point(0, 28);
            this.lci_txt_OutGoingNumber.Name = "lci_txt_OutGoingNumber";
            this.lci_txt_OutGoingNumber.Size = new System.Drawing.Size(217, 28);
            this.lci_txt_OutGoingNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OutGoingNumber.Text = "外发单号：";
            this.lci_txt_OutGoingNumber.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lci_txt_OutGoingBranchName
            // 
            this.lci_txt_OutGoingBranchName.Control = this.txt_OutGoingExternalBranchName;
            this.lci_txt_OutGoingBranchName.CustomizationFormText = "外发公司：";
            this.lci_txt_OutGoingBranchName.Location = new System.Drawing.Point(217, 28);
            this.lci_txt_OutGoingBranchName.Name = "lci_txt_OutGoingBranchName";
            this.lci_txt_OutGoingBranchName.Size = new System.Drawing.Size(216, 28);
            this.lci_txt_OutGoingBranchName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OutGoingBranchName.Text = "外发公司：";
            this.lci_txt_OutGoingBranchName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(217, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(433, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(433, 28);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(217, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCTripOutGoingSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            confirmButton.Authorization = false;
            confirmButton.Caption = "确认";
            confirmButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.确认;
            confirmButton.Permission = AlviNo.A1Client.Forms.Schema.FunctionPermission.Confirm;
            refreshButton.Authorization = false;
            refreshButton.Caption = "刷新";
            refreshButton.Enabled = true;
            refreshButton.Image = global::AlviNo.A1Client.MainProgram.Properties.Resources.刷新;
            refreshButton.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Buttons.Add(confirmButton);
            this.Buttons.Add(refreshButton);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCTripOutGoingSign";
            this.Size = new System.Drawing.Size(650, 238);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutGoingExternalBranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OutGoingNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonIDNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPersonRelation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoPiece.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoSizeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GridCargoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SenderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OrderID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPersonRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPersonIDNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPersonTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignPersonMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SignRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_SenderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_ReceiverName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoSizeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoPiece)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_GridCargoVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OutGoingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_txt_OutGoingBranchName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The cargo editors are read-only MemoEdits with scroll bars turned off, so multi-line
        /// cargo text shows in the 45-pixel-high boxes under top-placed captions.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoVolume;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoPiece;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoSizeType;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoPackage;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoName;
        private DevExpress.XtraEditors.TextEdit txt_ReceiverName;
        private DevExpress.XtraEditors.TextEdit txt_SenderName;
        /// <summary>
        /// The order ID editor is read-only. The same OrderID also forms the title set in
        /// LoadInitialize.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_OrderID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OrderID;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_SenderName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ReceiverName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_GridCargoName;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_GridCargoPackage;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_GridCargoSizeType;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_GridCargoPiece;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_GridCargoVolume;
        private DevExpress.XtraEditors.TextEdit txt_SignPersonRelation;
        /// <summary>
        /// The signer editors have no ReadOnly setting, unlike the order, sender, receiver and
        /// cargo editors, so they are the only fields the user can type into.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_SignPerson;
        private DevExpress.XtraEditors.MemoEdit txt_GridCargoWeight;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_GridCargoWeight;
        /// <summary>
        /// This layout item, not the editor, is what Call passes to validation. Its caption uses
        /// HTML text to show a red asterisk before 签收人.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_SignPerson;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_SignPersonRelation;
        private DevExpress.XtraEditors.TextEdit txt_SignPersonMobile;
        private DevExpress.XtraEditors.TextEdit txt_SignPersonTel;
        /// <summary>
        /// This editor has a regular-expression mask that limits input to 17 digits followed by a
        /// digit or x/X, and it starts with an empty edit value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_SignPersonIDNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_SignPersonIDNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_SignPersonTel;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_SignPersonMobile;
        /// <summary>
        /// The remark editor spans the full 650-pixel row at the bottom of the layout.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_SignRemark;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_SignRemark;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// This editor sits inside the layout item named lci_txt_OutGoingBranchName, although Fill
        /// loads it from OutGoingExternalBranchName.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_OutGoingExternalBranchName;
        private DevExpress.XtraEditors.TextEdit txt_OutGoingNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OutGoingNumber;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_OutGoingBranchName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// The four empty space items fill the right-hand cells of the first rows so that the
        /// captioned fields stay aligned in columns.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        #endregion
    }
}
