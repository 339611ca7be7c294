/*
 * Edits one vehicle type record in either add mode or modify mode, chosen by IsOpenMode, which
 * Open sets. LoadInitialize sets the caption, the permission each save button requires and the
 * enabled buttons for the current mode, and ShownInitialize fills the editors from fEditItem in
 * modify mode. Call routes each toolbar caption to reset, one of three save variants, or refresh.
 * Save checks the name, copies the editor values into a new or cloned entity, adds or modifies it
 * through the base service and broadcasts the result. While DisabledLinkage is false, each name
 * change regenerates the read-only help code from the name.
 */
using System;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Chinese;

namespace AlviNo.A1Client.MainProgram
{

    public partial class UCPlatformOfVehicleType : UserControlBase
    {
        /// <summary>
        /// 编辑状态下的实体对象
        /// </summary>
        private VehicleType fEditItem;


        /// <summary>
        /// 初始化
        /// </summary>
        public UCPlatformOfVehicleType()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="item">实体</param>
        public void Open(VehicleType item)
        {
            // Open has to run before LoadInitialize, because LoadInitialize reads IsOpenMode to
            // pick the caption and permissions. Save never edits this instance directly; it works
            // on a deep clone.
            IsOpenMode = true;
            fEditItem = item;
        }


        #region Override

        public override void LoadInitialize()
        {
            // In add mode the three save buttons require the Add permission, and in modify mode
            // they require Modify. UpdateAuthorization then applies these requirements, and
            // UpdateButtons sets which buttons are enabled.
            if (!IsOpenMode)
            {
                Text = string.Format("{0} - {1}", FunctionName, "新增");
                Buttons.SetButtonPermission("保存", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Add);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Add);
            }
            else
            {
                Text = string.Format("{0} - {1}", FunctionName, "修改");
                Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
            }
            Buttons.UpdateAuthorization();
            UpdateButtons();
        }

        public override void ShownInitialize()
        {
            // Only modify mode has an entity to show; add mode starts with empty editors.
            if (IsOpenMode) Fill();
        }

        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                #region 重置

                Reset();

                #endregion
            }
            else if (CaseWhen(caption, "保存"))
            {
                #region 保存

                if (Save())
                {
                    // After a successful save the control moves to modify mode on the entity the
                    // service returned. A second 保存 therefore modifies that record instead of
                    // adding a duplicate.
                    IsOpenMode = true;
                    Text = string.Format("{0} - {1}", FunctionName, "修改");
                    Buttons.SetButtonPermission("保存", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并新增", FunctionPermission.Modify);
                    Buttons.SetButtonPermission("保存并关闭", FunctionPermission.Modify);
                    Buttons.UpdateAuthorization();
                    UpdateButtons();
                }

                #endregion
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                #region 保存并新增

                if (Save())
                {
                    // With fEditItem cleared, the next Save builds a new VehicleType instead of
                    // cloning the record just saved.
                    IsOpenMode = false;
                    fEditItem = null;

                    Reset();
                }

                #endregion
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                #region 保存并关闭

                if (Save())
                {
                    Close();
                }

                #endregion
            }
            else if (CaseWhen(caption, "刷新"))
            {
                #region 刷新

                string[] tips = { "刷新中.", "刷新中..", "刷新中..." };
                // Refresh reloads the entity by fEditItem.ID. It is enabled only in modify mode,
                // where fEditItem is set. The editors are refilled only when AppProgram.IsFinished
                // is true after Run.
                Run(tips,
                    () => fEditItem = AppService.Invoke(AppService.BaseService, p => p.VehicleTypeGetBy(DFVehicleType.ID.And_Single(fEditItem.ID))),
                "刷新成功！", "刷新失败！");
                if (AppProgram.IsFinished) Fill();

                #endregion
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }


        #endregion


        #region Tools
        /// <summary>
        /// 重置
        /// </summary>
        void Reset() 
        {
            // The flag stops txt_Name_EditValueChanged from writing a help code. The help code is
            // then cleared directly on the next line.
            DisabledLinkage = true;
            txt_Name.EditValue = null;//设置为null.编辑类事件监听器就触发!
            DisabledLinkage = false;

            txt_HelpCode.EditValue = null;
            txt_Remark.EditValue = null;

            IsChanged = true;
        }

        /// <summary>
        /// 填充
        /// </summary>
        void Fill()
        {
            // Linkage is suppressed so the stored help code is shown as loaded, not regenerated
            // from the name.
            DisabledLinkage = true;
            txt_Name.EditValue = fEditItem.Name;
            DisabledLinkage = false;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            txt_Remark.EditValue = fEditItem.Remark;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        bool Save()
        {
            #region 校验
            ValidationBuilder validationBuilder = new ValidationBuilder();
            // Only the name item is checked here.
            validationBuilder.Validate(lci_txt_Name);
            if (validationBuilder.TryShow()) return false;  //若验证未通过，则返回
            #endregion
            // Cloning keeps fields the editors do not show, such as ID, from the loaded entity. It
            // also leaves fEditItem untouched if the service call fails.
            VehicleType itemVehicleType = fEditItem == null ? new VehicleType() : fEditItem.DeepClone();
            itemVehicleType.Name = txt_Name.EditValueToString();
            itemVehicleType.HelpCode = txt_HelpCode.EditValueToString();
            itemVehicleType.Remark = txt_Remark.EditValueToString();


            string[] tips = { "保存中.", "保存中..", "保存中..." };
            Run(tips,
                () =>
                {
                    // The service result replaces fEditItem, so a later modify or refresh uses the
                    // copy returned by the server.
                    if (!IsOpenMode)
                    {
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.VehicleTypeAdd(itemVehicleType));
                    }
                    else
                    {
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.VehicleTypeModify(itemVehicleType));
                    }
                },
            "保存成功！", "保存失败！");
            
            if (AppProgram.IsFinished)
            {
                if (!IsOpenMode)
                {
                    // Listeners receive this control's Code and the saved entity, as an insert in
                    // add mode or an update in modify mode.
                    AppBroadcast.SendInsertVehicleType(this, new BroadcastEventArgs(base.Code, fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateVehicleType(this, new BroadcastEventArgs(base.Code, fEditItem));
                }

                IsChanged = false;
            }
            // The result of this check decides whether Call switches mode, resets the editors or
            // closes the control.
            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 更新按钮
        /// </summary>
        void UpdateButtons()
        {
            // In add mode there is no ID to reload, so refresh is off. In modify mode, reset and
            // save-and-new are off. RefreshButtonEnabled applies the states afterwards.
            if (!IsOpenMode)
            {
                Buttons.SetButtonEnabled("重置", true);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", true);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", false);
            }
            else
            {
                Buttons.SetButtonEnabled("重置", false);
                Buttons.SetButtonEnabled("保存", true);
                Buttons.SetButtonEnabled("保存并新增", false);
                Buttons.SetButtonEnabled("保存并关闭", true);
                Buttons.SetButtonEnabled("刷新", true);
            }
            RefreshButtonEnabled();

        }



        private void txt_Name_EditValueChanged(object sender, EventArgs e)
        {
            if (DisabledLinkage) return;//不进行联动
            // Each name edit made outside Reset and Fill overwrites the help code, including any
            // value loaded earlier.
            txt_HelpCode.EditValue = Spelling.GetPYString(txt_Name.EditValueToString());//将此控件的文本内容转为拼音
        }
       
        #endregion

    }
}
