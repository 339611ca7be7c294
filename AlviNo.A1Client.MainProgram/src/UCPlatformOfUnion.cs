/*
 * Edits one Union record, a required name and an optional remark, in either add or modify mode.
 * IsOpenMode and fEditItem are the shared state: Open sets both, LoadInitialize sets the title and
 * save permissions from the mode, and ShownInitialize either fills the fields from the item or
 * prepares the buttons for add mode. Toolbar clicks reach Call by caption, which dispatches to
 * Reset, Save or a server reload. Save sends a copy of the item to the service, stores the
 * returned record, broadcasts it and, after a first add, switches the control into modify mode.
 */
using DevExpress.XtraReports.UI;
using AlviNo.A1Client.ServiceProxy;
using AlviNo.A1Client.ServiceProxy.MainService;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    public partial class UCPlatformOfUnion : UserControlBase
    {
        #region 字段

        /// <summary>
        /// 正在被编辑的对象
        /// </summary>
        Union fEditItem;

        #endregion

        #region 初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCPlatformOfUnion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开单据
        /// 在修改模式下调用，必须在ShowDialog前调用
        /// </summary>
        /// <param name="item"></param>
        public void Open(Union item)
        {
            // LoadInitialize and ShownInitialize read this flag, so setting it later would leave
            // the title, permissions and buttons in add mode and skip Fill.
            IsOpenMode = true;
            fEditItem = item;
        }

        /// <summary>
        /// 装载初始化
        /// </summary>
        public override void LoadInitialize()
        {
            UpdateText();
            Authorize();
        }

        /// <summary>
        /// 加载完成之后的初始化
        /// </summary>
        public override void ShownInitialize()
        {
            // Fill dereferences fEditItem, so modify mode needs a non-null item here; Fill also
            // updates the buttons itself.
            if (IsOpenMode)
                //修改模式
                Fill();
            else
                UpdateButtons();

            AddChangedEvent();
        }

        #endregion

        #region 界面按钮

        /// <summary>
        /// 界面按钮调用
        /// </summary>
        /// <param name="caption"></param>
        protected override void Call(string caption)
        {
            // Each caption must match one in the designer's Buttons list exactly, or the click
            // falls through to the not-found message.
            if (CaseWhen(caption, "重置"))
                Reset();
            else if (CaseWhen(caption, "保存"))
            {
                // A successful first save turns add mode into modify mode, so permissions must be
                // recomputed from Modify instead of Add.
                if (Save())
                {
                    //必须更新权限
                    Authorize();
                }
            }
            else if (CaseWhen(caption, "保存并新增"))
            {
                // Save has just set IsOpenMode to true; clearing it and the item makes the next
                // Save call UnionAdd for a new record.
                if (Save())
                {
                    //调整状态为新增模式
                    IsOpenMode = false;
                    fEditItem = null;
                    UpdateText();
                    //重置状态，准备下一次输入
                    Reset();
                }
            }
            else if (CaseWhen(caption, "保存并关闭"))
            {
                // On failure the control stays open so the typed values are not lost.
                if (Save())
                    Close();
            }
            else if (CaseWhen(caption, "刷新"))
            {
                // Run shows the rotating progress texts while the action executes, and
                // AppProgram.IsFinished reports afterwards whether it succeeded.
                Run(new string[] { "刷新中."
                    , "刷新中.."
                    , "刷新中..." }
                    , () =>
                    {
                        ReloadEditItem();
                    }, "刷新成功！", "刷新失败！");
                // Fields are refilled only after a successful reload, so a failed call leaves the
                // screen as it was.
                if (AppProgram.IsFinished)
                {
                    //执行刷新操作
                    Fill();
                }
            }
            else
            {
                AppMessage.NotFoundOperate(caption);
            }
        }

        /// <summary>
        /// 重置界面
        /// </summary>
        void Reset()
        {
            // Clearing both editors marks the form as changed, so IsChanged is reset only
            // afterwards.
            txt_Name.EditValue = null;
            txt_Remark.EditValue = null;

            //重置状态
            IsChanged = false;

            //必须更新按钮
            UpdateButtons();
        }

        /// <summary>
        /// 填空
        /// </summary>
        void Fill()
        {
            //装载数据
            txt_Name.EditValue = fEditItem.Name;
            txt_Remark.EditValue = fEditItem.Remark;

            //重置状态
            IsChanged = false;

            //必须更新按钮
            UpdateButtons();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>是否成功</returns>
        bool Save()
        {
            // The name is the only required field.
            ValidationBuilder validator = new ValidationBuilder();
            validator.Validate(lci_txt_Name);
            // TryShow returns true when it has displayed errors, which stops the save.
            if (validator.TryShow())
                return false;

            // Editing a copy keeps fEditItem unchanged if the service call fails; in add mode a
            // fresh Union is built.
            Union itemUnion = fEditItem == null ? new Union() : fEditItem.DeepClone();
            itemUnion.Name = txt_Name.EditValueToString();
            itemUnion.Remark = txt_Remark.EditValueToString();

            Run(new string[] { "保存中."
                    , "保存中.."
                    , "保存中..." }
                    , () =>
                    {
                        // The service returns the stored record, which replaces fEditItem, so
                        // values assigned by the server, such as the ID, reach later saves and
                        // refreshes.
                        if (IsOpenMode)
                        {
                            fEditItem = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.UnionModify(itemUnion));
                        }
                        else
                        {
                            fEditItem = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.UnionAdd(itemUnion));
                        }
                    }, "保存成功！", "保存失败！");

            if (AppProgram.IsFinished)
            {
                //如果是修改模式，广播修改记录消息

                if (IsOpenMode)
                {
                    // Broadcasts let other open screens pick up the changed record.
                    AppBroadcast.SendUpdateUnion(this, new BroadcastEventArgs(Code, fEditItem));
                }
                else
                {
                    //否则就是新增模式，标记状态为修改
                    IsOpenMode = true;
                    // In modify mode UpdateButtons disables Reset and Save-and-new and enables
                    // Refresh.
                    UpdateButtons();
                    UpdateText();

                    //广播新增消息
                    AppBroadcast.SendInsertUnion(this, new BroadcastEventArgs(Code, fEditItem));
                }
                //执行界面填充
                Fill();
            }

            return AppProgram.IsFinished;
        }

        /// <summary>
        /// 根据模式和权限，更新保存按钮等权限
        /// </summary>
        void Authorize()
        {
            // Save buttons need the Modify right for an existing record and the Add right for a
            // new one.
            var auth = IsOpenMode ? FunctionPermission.Modify : FunctionPermission.Add;
            Buttons.SetButtonPermission("保存", auth);
            Buttons.SetButtonPermission("保存并新增", auth);
            Buttons.SetButtonPermission("保存并关闭", auth);
        }

        /// <summary>
        /// 根据模式，更新标题栏文字
        /// </summary>
        void UpdateText()
        {
            // For example, "FunctionName - 修改" in modify mode.
            this.Text = string.Format("{0} - {1}", FunctionName, IsOpenMode ? "修改" : "新增");
        }

        /// <summary>
        /// 更新按钮
        /// </summary>
        void UpdateButtons()
        {
            // Reset and Save-and-new apply only to add mode, Refresh only to an existing record.
            Buttons.SetButtonEnabled("重置", !IsOpenMode);
            Buttons.SetButtonEnabled("保存", true);
            Buttons.SetButtonEnabled("保存并新增", !IsOpenMode);
            Buttons.SetButtonEnabled("保存并关闭", true);
            Buttons.SetButtonEnabled("刷新", IsOpenMode);
            RefreshButtonEnabled();
        }

        #endregion
        /// <summary>
        /// 从服务端重新获取当前编辑的对象
        /// </summary>
        void ReloadEditItem()
        {
            // Relies on fEditItem being non-null, which holds because Refresh is enabled only in
            // modify mode.
            fEditItem = AppService.Invoke(AppService.BaseService, (BaseServiceClient p) => p.UnionGetBy(DFUnion.ID.And_Single(fEditItem.ID)));
        }
    }
}
