/*
 * A form for adding or editing one NotWinning record. Open puts it in edit mode with an existing
 * item, and ShownInitialize then either fills the editors from that item or resets them for a new
 * entry. Toolbar captions arrive in Call, and every save path goes through Save, which validates,
 * builds a record, calls the add or modify service and then reloads the editors from the returned
 * item. IsOpenMode and fEditItem are shared by all these steps: they choose the window title, the
 * enabled buttons, the service call and the broadcast.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Utility;
using AlviNo.A1Common.Model;
using System.ServiceModel;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCNotWinning : UserControlBase
    {

        #region Initialize

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCNotWinning()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开修改窗口
        /// </summary>
        public void Open(NotWinning item)
        {
            IsOpenMode = true;
            fEditItem = item;
        }

        public override void LoadInitialize()
        {
            lk_CompanyID.LoadInitialize();
        }

        public override void ShownInitialize()
        {
            lk_CompanyID.ShownInitialize();
            // The title suffix follows IsOpenMode: 修改 for an existing record, 新增 for a new one.
            Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
            UpdateButtons();
            if (IsOpenMode)
            {
                Fill();
            }
            else
            {
                Reset();
            }
        }

        #endregion

        #region Event

        //*************************************************************************

        protected override void Call(string caption)
        {
            if (CaseWhen(caption, "重置"))
            {
                // Reset also switches back to add mode, so a later save calls NotWinningAdd.
                Reset();
                return;
            }
            if (CaseWhen(caption, "保存"))
            {
                if (Save())
                {
                    // Save has already set edit mode on success; the title and buttons are
                    // refreshed here so the form shows edit mode.
                    IsOpenMode = true;
                    Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
                    UpdateButtons();
                }
                return;
            }
            if (CaseWhen(caption, "保存并新增"))
            {
                if (Save())
                {
                    IsOpenMode = false;
                    // Clearing fEditItem makes the next Save start from a new NotWinning instead
                    // of a clone of the saved one.
                    fEditItem = null;
                    Reset();
                }
                return;
            }
            if (CaseWhen(caption, "保存并关闭"))
            {
                if (Save())
                {
                    Close();
                }
                return;
            }
            // Reached only for a caption none of the four branches matched.
            AppMessage.NotFoundOperate(caption);
        }

        #endregion

        #region Private

        //*************************************************************************

        private NotWinning fEditItem;

        /// <summary>
        /// Clears the text fields and sets all four date and time editors to AppOnline.Now;
        /// rg_Grade and lk_CompanyID keep their current values.
        /// </summary>
        private void Reset()
        {
            IsOpenMode = false;
            txt_Prize.EditValue = null;
            txt_Worth.EditValue = null;
            date_BeginTime.EditValue = AppOnline.Now;
            time_BeginTime.EditValue = AppOnline.Now;
            date_EndTime.EditValue = AppOnline.Now;
            time_EndTime.EditValue = AppOnline.Now;
            rg_PrizeAction.EditValue = "业务开单";
            txt_Remark.EditValue = null;
            IsChanged = false;
        }

        private void Fill()
        {
            txt_Prize.EditValue = fEditItem.Prize;
            txt_Worth.EditValue = fEditItem.Worth;
            rg_PrizeAction.EditValue = fEditItem.PrizeAction;
            rg_Grade.EditValue = fEditItem.Grade;
            lk_CompanyID.EditValue = fEditItem.CompanyID;
            date_BeginTime.EditValue = fEditItem.BeginTime;
            // Each stored DateTime feeds both a date editor and a time editor, and Save joins the
            // two halves again.
            time_BeginTime.EditValue = fEditItem.BeginTime;
            date_EndTime.EditValue = fEditItem.EndTime;
            time_EndTime.EditValue = fEditItem.EndTime;
            txt_Remark.EditValue = fEditItem.Remark;
            IsChanged = false;
        }

        private bool Save()
        {
            #region 验证

            ValidationBuilder builder = new ValidationBuilder();
            builder.Validate(lci_txt_Prize);
            builder.Validate(lci_txt_Worth);
            // The company lookup is validated only when Validate on the grade item returns false
            // and the selected grade is 公司.
            if (!builder.Validate(lci_rg_Grade) && rg_Grade.EditValueToString() == "公司")
            {
                builder.Validate(lci_lk_CompanyID);
            }
            builder.Validate(lci_date_BeginTime);
            builder.Validate(lci_date_EndTime);
            if (builder.TryShow())
            {
                return false;
            }

            #endregion

            #region 赋值

            // Edits are applied to the DeepClone result, so fEditItem is replaced only by what the
            // service returns.
            NotWinning itemNotWinning = fEditItem == null ? new NotWinning() : fEditItem.DeepClone();
            itemNotWinning.Prize = txt_Prize.EditValueToString();
            itemNotWinning.Worth = NullableConvert.ToDecimal(txt_Worth.EditValueToString(), 0m);
            itemNotWinning.PrizeAction = rg_PrizeAction.EditValueToString();
            // The day is taken from the date editor and the time of day from the time editor; for
            // example, day D from the date editor and 08:30:00 from the time editor give D at
            // 08:30:00.
            itemNotWinning.BeginTime = date_BeginTime.DateTime.Date.Add(time_BeginTime.Time.TimeOfDay);
            itemNotWinning.EndTime = date_EndTime.DateTime.Date.Add(time_EndTime.Time.TimeOfDay);
            itemNotWinning.Remark = txt_Remark.EditValueToString();
            itemNotWinning.Grade = rg_Grade.EditValueToString();
            // For any other grade, CompanyID is not assigned and keeps its value from the clone,
            // or the default of a new instance.
            if (itemNotWinning.Grade == "公司")
            {
                itemNotWinning.CompanyID = lk_CompanyID.EditValueToString();
            }

            #endregion

            Run(
                new string[] { "保存中.", "保存中..", "保存中..." },
                () =>
                {
                    if (IsOpenMode)
                    {
                        // The service result replaces fEditItem, so Fill below shows the saved
                        // state.
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.NotWinningModify(itemNotWinning));
                    }
                    else
                    {
                        fEditItem = AppService.Invoke(AppService.BaseService, p => p.NotWinningAdd(itemNotWinning));
                    }
                },
                "保存成功！",
                "保存失败！"
            );
            if (AppProgram.IsFinished)
            {
                // IsOpenMode still holds its value from before this save, which selects an insert
                // broadcast for a new record and an update broadcast for an existing one.
                if (!IsOpenMode)
                {
                    AppBroadcast.SendInsertNotWinning(this, new BroadcastEventArgs(Code, fEditItem));
                }
                else
                {
                    AppBroadcast.SendUpdateNotWinning(this, new BroadcastEventArgs(Code, fEditItem));
                }
                IsOpenMode = true;
                Fill();
                IsChanged = false;
            }
            return AppProgram.IsFinished;
        }

        private void UpdateButtons()
        {
            // 重置 and 保存并新增 are enabled only in add mode; the permission checked is Modify when
            // editing and Add otherwise.
            Buttons.SetButton("重置", !IsOpenMode, !IsOpenMode);
            Buttons.SetButton("保存", true, true, IsOpenMode ? FunctionPermission.Modify : FunctionPermission.Add);
            Buttons.SetButton("保存并新增", !IsOpenMode, !IsOpenMode, IsOpenMode ? FunctionPermission.Modify : FunctionPermission.Add);
            Buttons.SetButton("保存并关闭", true, true, IsOpenMode ? FunctionPermission.Modify : FunctionPermission.Add);
            Buttons.UpdateAuthorization();
            RefreshButtons();
        }

        private void rg_Grade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The company lookup is enabled only while the grade is 公司; the layout item is updated
            // afterwards to redraw it.
            lk_CompanyID.Enabled = rg_Grade.EditValueToString() == "公司";
            DevExpressUtility.Update(lci_lk_CompanyID);
        }

        #endregion

    }

}
