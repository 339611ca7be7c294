/*
 * Adds or modifies one warehouse record, with a name and a help code, under a branch and an
 * optional parent warehouse. The caller sets BranchID, BranchName and ParentWarehouse, and calls
 * Open for an existing record, before LoadInitialize and ShownInitialize run, since both read
 * IsOpenMode. Call routes button captions: the three save buttons go through Save, which
 * validates, calls WarehouseAdd or WarehouseModify inside Run, and on success stores the returned
 * record and broadcasts it. Reset and Fill set DisabledLinkage while writing the name, so the
 * name-change handler does not overwrite the help code.
 */
using System;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCCompanyOfWarehouse : UserControlBase
    {
        #region Fields

        /// <summary>
        /// The record being modified. It is null in add mode, replaced by the service's result
        /// after a successful save or refresh, and cleared by Save and New.
        /// </summary>
        private Warehouse fEditItem;

        #endregion

        #region Constructors

        public UCCompanyOfWarehouse()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties
        /// <summary>
        /// 所属网站编号
        /// </summary>
        public string BranchID
        {
            get;
            set;
        }
        /// <summary>
        /// 所属网站名称
        /// </summary>
        public string BranchName
        {
            get;
            set;
        }
        /// <summary>
        /// 父级库位对象
        /// </summary>
        public Warehouse ParentWarehouse
        {
            get;
            set;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Must be called before loading so LoadInitialize picks modify mode; item must not be null
        /// because Fill and Refresh read its fields.
        /// </summary>
        public void Open(Warehouse item)
        {
            this.IsOpenMode = true;
            this.fEditItem = item;
        }


        #region Load
        /// <summary>
        /// 加载初始化
        /// </summary>
        public override void LoadInitialize()
        {
            // Add mode gives a title ending in 新增 (add) and requires Add permission on the three
            // save buttons; modify mode uses 修改 (modify) and Modify permission.
            if (this.IsOpenMode == false)
            {
                this.Text = string.Format("[{0}]{1} - {2}", this.BranchName, this.FunctionName, "新增");

                this.Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            else
            {
                this.Text = string.Format("[{0}]{1} - {2}", this.BranchName, this.FunctionName, "修改");

                this.Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }

            this.UpdateButtons();
        }
        /// <summary>
        /// 窗体显示初始化
        /// </summary>
        public override void ShownInitialize()
        {
            // The parent name is shown in both modes; with no parent the read-only box stays
            // empty.
            this.txt_ParentName.EditValue = this.ParentWarehouse == null ? null : this.ParentWarehouse.Name;

            if (this.IsOpenMode)
            {
                this.Fill();
            }

            this.AddChangedEvent();
        }
        #endregion

        #region 按钮事件
        protected override void Call(string caption)
        {
            if (this.CaseWhen(caption, "重置"))
            {
                this.Reset();
                return;
            }
            if (this.CaseWhen(caption, "保存"))
            {
                if (this.Save())
                {
                    // After the first successful Save in add mode, the control switches to modify
                    // mode, so a second Save sends WarehouseModify on the returned record instead
                    // of adding a duplicate. The permissions are reapplied by UpdateAuthorization,
                    // and UpdateButtons then disables Reset and Save and New and enables Refresh.
                    this.IsOpenMode = true;
                    this.Text = string.Format("[{0}]{1} - {2}", this.BranchName, this.FunctionName, "修改");

                    this.Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    this.Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    this.Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    this.Buttons.UpdateAuthorization();

                    this.UpdateButtons();
                }
            }
            else if (this.CaseWhen(caption, "保存并新增"))
            {
                if (this.Save())
                {
                    // Back to add mode with no edit item, so the next save creates another
                    // warehouse; BranchID and ParentWarehouse are kept, placing it under the same
                    // branch and parent.
                    this.IsOpenMode = false;
                    this.fEditItem = null;

                    this.Reset();
                }
            }
            else if (this.CaseWhen(caption, "保存并关闭"))
            {
                if (this.Save())
                {
                    this.Close();
                }
            }
            else if (this.CaseWhen(caption, "刷新"))
            {
                // Reloads the record by fEditItem.ID; Refresh is only enabled in modify mode,
                // where fEditItem is set. The form is refilled only when AppProgram.IsFinished
                // reports that Run succeeded.
                System.Action sync = () => { fEditItem = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.WarehouseGetBy(DFWarehouse.ID.And_Single(fEditItem.ID))); };
                this.Run(new string[] { "刷新中.", "刷新中..", "刷新中..." }, sync, "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished)
                {
                    this.Fill();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        private void Reset()
        {
            // Linkage is off while the name is cleared so the change handler does not write a help
            // code; the help code is then cleared directly.
            this.DisabledLinkage = true;
            this.txt_Name.EditValue = null;
            this.DisabledLinkage = false;
            this.txt_HelpCode.EditValue = null;

            this.txt_Name.Focus();

            this.IsChanged = false;
        }
        /// <summary>
        /// 填充
        /// </summary>
        private void Fill()
        {
            // The name is written with linkage off so the stored HelpCode, set next, is shown
            // rather than one regenerated from the name.
            this.DisabledLinkage = true;
            this.txt_Name.EditValue = this.fEditItem.Name;

            this.DisabledLinkage = false;
            this.txt_HelpCode.EditValue = this.fEditItem.HelpCode;

            this.IsChanged = false;
        }
        /// <summary>
        /// 保存
        /// </summary>
        private bool Save()
        {
            // Only the name item is validated; when TryShow reports failures, Save returns false
            // without calling the service.
            ValidationBuilder builder = new ValidationBuilder();
            builder.Validate(this.lci_txt_Name);

            if (builder.TryShow())
            {
                return false;
            }

            // A deep clone is edited so fEditItem stays unchanged if the service call fails; only
            // on success is it replaced.
            Warehouse itemWarehouse = this.fEditItem == null ? new Warehouse() : this.fEditItem.DeepClone();

            if (this.IsOpenMode == false)
            {
                // Owner fields are set only when adding; in modify mode the clone keeps its
                // existing CompanyID, BranchID, ParentID and IsEnabled.
                itemWarehouse.CompanyID = AppOnline.Current.OnlineEmployee.Value.CompanyID;
                itemWarehouse.BranchID = this.BranchID;
                itemWarehouse.ParentID = this.ParentWarehouse == null ? null : this.ParentWarehouse.ID;
                itemWarehouse.IsEnabled = true;
            }

            itemWarehouse.Name = this.txt_Name.EditValueToString();
            itemWarehouse.HelpCode = this.txt_HelpCode.EditValueToString();

            this.Run(new string[] { "保存中.", "保存中..", "保存中..." }, () =>
            {
                if (this.IsOpenMode == false)
                {
                    itemWarehouse = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.WarehouseAdd(itemWarehouse));
                }
                else
                {
                    itemWarehouse = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.WarehouseModify(itemWarehouse));
                }
            }, "保存成功！", "保存失败！");

            if (AppProgram.IsFinished)
            {
                fEditItem = itemWarehouse;

                // The broadcast carries this.Code and the saved record, as an insert after an add
                // or an update after a modify.
                if (this.IsOpenMode == false)
                {
                    AppBroadcast.SendInsertWarehouse(this, new Forms.Message.BroadcastEventArgs(this.Code, itemWarehouse));
                }
                else
                {
                    AppBroadcast.SendUpdateWarehouse(this, new Forms.Message.BroadcastEventArgs(this.Code, itemWarehouse));
                }

                this.IsChanged = false;
            }

            // AppProgram.IsFinished is the success flag after Run, the same check Refresh uses.
            return AppProgram.IsFinished;
        }
        #endregion
        #region 更新按钮状态
        private void UpdateButtons()
        {
            // Reset and Save and New work only in add mode and Refresh only in modify mode; Save
            // and Save and Close are always enabled.
            this.Buttons.SetButtonEnabled("重置", this.IsOpenMode == false);
            this.Buttons.SetButtonEnabled("保存", true);
            this.Buttons.SetButtonEnabled("保存并新增", this.IsOpenMode == false);
            this.Buttons.SetButtonEnabled("保存并关闭", true);
            this.Buttons.SetButtonEnabled("刷新", this.IsOpenMode);

            this.RefreshButtonEnabled();
        }
        #endregion
        #endregion

        #region Event
        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (this.DisabledLinkage)
            {
                return;
            }

            // txt_HelpCode is read-only in the designer, so this handler is how it gets its value:
            // each name edit regenerates it through Chinese.Spelling.GetPYString.
            this.txt_HelpCode.EditValue = Chinese.Spelling.GetPYString(this.txt_Name.EditValueToString());
        }
        #endregion
    }
}
