/*
 * A WinForms user control that changes one employee's login name. The employee comes from Open, or
 * from a picker in LoadInitialize when none was given, and ShownInitialize copies its login name
 * into both text fields. Call sends the save commands through Save, which checks the required
 * new-name field, rejects an unchanged name, and sends a modified clone to the base service. On
 * success the returned employee replaces the held one, is broadcast and refills the fields. The
 * refresh command reloads the employee by ID, and every step reads and writes the shared
 * fEditItem.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 平台用户修改登录名
    /// </summary>
    public class UCPlatformOfEmployeeChangeLoginName : UserControlBase
    {
        /// <summary>
        /// 编辑项对象
        /// </summary>
        private Employee fEditItem;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The only editable field; Save validates it through its layout item lci_txt_NewLoginName.
        /// </summary>
        private TextEdit txt_NewLoginName;
        /// <summary>
        /// Read-only display of the login name as last loaded.
        /// </summary>
        private TextEdit txt_OldLoginName;
        private LayoutControlItem lci_txt_OldLoginName;
        private LayoutControlItem lci_txt_NewLoginName;

        /// <summary>
        /// 打开窗体
        /// </summary>
        /// <param name="item">编辑项</param>
        public void Open(Employee item)
        {
            // Call before showing; Fill reads fEditItem and needs a non-null item.
            IsOpenMode = true;
            fEditItem = item;
        }

        public UCPlatformOfEmployeeChangeLoginName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载时初始化
        /// </summary>
        public override void LoadInitialize()
        {
            // Opened from the menu without an employee: one is picked first.
            if (fEditItem == null)
            {
                // Lists employees whose IsDelete is "F"; each column string pairs a property name
                // with its caption after the colon.
                Employee item = SelectDialog.Pick<Employee>(this, () => AppService.Invoke(AppService.BaseService, p => p.EmployeeFindBy(DBWhereSingle.Create(DFEmployee.IsDelete, "F"))),
                    "LoginName:登录名", "RealName:姓名", "CompanyName:公司", "BranchName:网点");
                // Cancelling the picker leaves fEditItem null and skips setting the title.
                if (item == null) return;
                Open(item);
            }
            Text = string.Format("{0} - {1}", FunctionName, "修改登录名");
        }

        /// <summary>
        /// 窗体呈现时初始化
        /// </summary>
        public override void ShownInitialize()
        {
            // 填充数据
            Fill();

            // 内容变更事件
            AddChangedEvent();
        }

        /// <summary>
        /// 命令调用
        /// </summary>
        /// <param name="caption">命令标题</param>
        protected override void Call(string caption)
        {
            // Captions must match the button captions set in InitializeComponent; anything else
            // falls through to the last branch.
            if (CaseWhen(caption, "保存"))
            {
                Save();
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                // Closes only when Save reports success, so a rejected or failed save keeps the
                // screen open.
                if (Save()) Close();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Progress text frames that Run shows while the reload is working.
                var actions = new[] { "刷新中.", "刷新中..", "刷新中..." };
                // Reloads by ID and replaces fEditItem with the server copy, discarding unsaved
                // edits once Fill runs.
                Run(actions, delegate { fEditItem = AppService.Invoke<BaseServiceClient, Employee>(AppService.BaseService, p => p.EmployeeGetBy(DFEmployee.ID.And_Single(fEditItem.ID))); }, "刷新成功！", "刷新失败！");
                // Refills only when the reload succeeded; on failure fEditItem and the fields keep
                // their prior values.
                if (AppProgram.IsFinished) Fill();
            }
            else
            {
                // Reports a caption that none of the three buttons uses.
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 填充控件中的数据
        /// </summary>
        private void Fill()
        {
            txt_OldLoginName.EditValue = fEditItem.LoginName;
            // The new-name field starts as the current name, so saving without editing hits the
            // unchanged-name check.
            txt_NewLoginName.EditValue = fEditItem.LoginName;

            // Resets after filling so programmatic values do not count as user edits.
            IsChanged = false;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private bool Save()
        {
            var vb = new ValidationBuilder();
            // Checks the layout item rather than the editor; its caption carries the red asterisk
            // marking it required.
            vb.Validate(lci_txt_NewLoginName);

            // A blank new name stops here before the comparison; TryShow returns true when
            // validation found a problem.
            if (vb.TryShow()) return false;
            // Compares text forms, so an unchanged name is rejected without a round trip to the
            // service.
            if (txt_NewLoginName.EditValueToString() == txt_OldLoginName.EditValueToString())
            {
                // Returning false here means the close command keeps the screen open.
                MessageBase.Current.Info("没有修改登录名！");
                return false;
            }

            // Edits a deep clone so fEditItem stays as loaded if the service call fails; fEditItem
            // is only replaced by what the service returns.
            var itemEmployee = fEditItem.DeepClone();
            // LoginName is the only field changed from the loaded employee before sending.
            itemEmployee.LoginName = txt_NewLoginName.EditValueToString();

            // Run executes the delegate with progress and result messages; AppProgram.IsFinished
            // then tells whether the call completed, and on failure fEditItem keeps its loaded
            // value.
            Run(new[] { "保存中.", "保存中..", "保存中..." }, delegate { fEditItem = AppService.Invoke<BaseServiceClient, Employee>(AppService.BaseService, p => p.EmployeeModifyLoginName(itemEmployee)); }, "保存成功！", "保存失败！");
            if (AppProgram.IsFinished)
            {
                // Broadcasts a clone so listeners never share the instance this screen keeps
                // editing.
                var item = fEditItem.DeepClone();
                // The broadcast copy drops RoleIDList because this screen changes only the login
                // name and has no say over roles.
                item.RoleIDList = null;
                // Tags the broadcast with this control's Code.
                AppBroadcast.SendUpdateEmployee(this, new Forms.Message.BroadcastEventArgs(Code, item));
                Fill();
            }

            // The close command uses this result to decide whether to close.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// Releases the designer container before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two stacked caption-and-text rows in a 250 by 57 area and three buttons. Save
        /// (Ctrl+S) and save-and-close both need Modify permission, and refresh uses Ctrl+R.
        /// </summary>
        private void InitializeComponent()
        {
            var functionButton1 = new FunctionButton();
            var functionButton2 = new FunctionButton();
            var functionButton3 = new FunctionButton();
            this.layoutControl1 = new LayoutControl();
            this.txt_NewLoginName = new TextEdit();
            this.txt_OldLoginName = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lci_txt_OldLoginName = new LayoutControlItem();
            this.lci_txt_NewLoginName = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.txt_NewLoginName.Properties)).BeginInit();
            ((ISupportInitialize)(this.txt_OldLoginName.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.lci_txt_OldLoginName)).BeginInit();
            ((ISupportInitialize)(this.lci_txt_NewLoginName)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_NewLoginName);
            this.layoutControl1.Controls.Add(this.txt_OldLoginName);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(250, 57);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_NewLoginName
            // 
            this.txt_NewLoginName.Location = new Point(78, 32);
            this.txt_NewLoginName.Name = "txt_NewLoginName";
            this.txt_NewLoginName.Size = new Size(165, 20);
            this.txt_NewLoginName.StyleController = this.layoutControl1;
            this.txt_NewLoginName.TabIndex = 5;
            // 
            // txt_OldLoginName
            // 
            this.txt_OldLoginName.Location = new Point(78, 4);
            this.txt_OldLoginName.Name = "txt_OldLoginName";
            this.txt_OldLoginName.Properties.ReadOnly = true;
            this.txt_OldLoginName.Size = new Size(165, 20);
            this.txt_OldLoginName.StyleController = this.layoutControl1;
            this.txt_OldLoginName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lci_txt_OldLoginName,
            this.lci_txt_NewLoginName});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(250, 57);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lci_txt_OldLoginName
            // 
            this.lci_txt_OldLoginName.Control = this.txt_OldLoginName;
            this.lci_txt_OldLoginName.CustomizationFormText = "旧登录名：";
            this.lci_txt_OldLoginName.Location = new Point(0, 0);
            this.lci_txt_OldLoginName.Name = "lci_txt_OldLoginName";
            this.lci_txt_OldLoginName.Size = new Size(250, 28);
            this.lci_txt_OldLoginName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_OldLoginName.Text = "旧登录名：";
            this.lci_txt_OldLoginName.TextSize = new Size(67, 14);
            // 
            // lci_txt_NewLoginName
            // 
            this.lci_txt_NewLoginName.AllowHtmlStringInCaption = true;
            this.lci_txt_NewLoginName.Control = this.txt_NewLoginName;
            this.lci_txt_NewLoginName.CustomizationFormText = "新登录名：";
            this.lci_txt_NewLoginName.Location = new Point(0, 28);
            this.lci_txt_NewLoginName.Name = "lci_txt_NewLoginName";
            this.lci_txt_NewLoginName.Size = new Size(250, 29);
            this.lci_txt_NewLoginName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.lci_txt_NewLoginName.Text = "<color=red>*</color>新登录名：";
            this.lci_txt_NewLoginName.TextSize = new Size(67, 14);
            // 
            // UCPlatformOfEmployeeChangeLoginName
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            functionButton1.Authorization = false;
            functionButton1.Caption = "保存";
            functionButton1.Enabled = true;
            functionButton1.Image = Properties.Resources.保存;
            functionButton1.Permission = FunctionPermission.Modify;
            functionButton1.ShortcutKey = Keys.Control | Keys.S;
            functionButton2.Authorization = false;
            functionButton2.Caption = "保存并关闭";
            functionButton2.Enabled = true;
            functionButton2.Image = Properties.Resources.保存并关闭;
            functionButton2.Permission = FunctionPermission.Modify;
            functionButton3.Authorization = false;
            functionButton3.Caption = "刷新";
            functionButton3.Enabled = true;
            functionButton3.Image = Properties.Resources.刷新;
            functionButton3.ShortcutKey = Keys.Control | Keys.R;
            this.Buttons.Add(functionButton1);
            this.Buttons.Add(functionButton2);
            this.Buttons.Add(functionButton3);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCPlatformOfEmployeeChangeLoginName";
            this.Size = new Size(250, 57);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.txt_NewLoginName.Properties)).EndInit();
            ((ISupportInitialize)(this.txt_OldLoginName.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.lci_txt_OldLoginName)).EndInit();
            ((ISupportInitialize)(this.lci_txt_NewLoginName)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
