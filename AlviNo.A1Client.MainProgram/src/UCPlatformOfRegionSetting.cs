/*
 * Shows a region's name, pinyin, help code and parent region read-only, and lets the user edit its
 * city name and default branch. Before the control opens, a caller can pass in a region through
 * Open. Otherwise LoadInitialize asks the user to pick one. ShownInitialize then fills the editors
 * from fEditItem. Save and refresh both replace fEditItem with the region the service returns, and
 * Fill redraws the editors from it.
 */
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 地区设置
    /// </summary>
    public partial class UCPlatformOfRegionSetting : UserControlBase
    {
        #region 构造和初始化
        /// <summary>
        /// 实例化
        /// </summary>
        public UCPlatformOfRegionSetting()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体数据
        /// <summary>
        /// 地区
        /// </summary>
        Region fEditItem;
        #endregion

        #region 打开相关
        /// <summary>
        /// 打开操作
        /// </summary>
        /// <param name="item">地区</param>
        public void Open(Region item)
        {
            fEditItem = item;
        }
        #endregion

        #region 加载及初始化
        /// <summary>
        /// 加载时初始化操作
        /// </summary>
        public override void LoadInitialize()
        {
            // Opened from the menu without a region: one is picked first.
            if (fEditItem == null)
            {
                // The dialog receives a lambda and runs the region query itself. Each column spec
                // is "Property:caption".
                Region item = SelectDialog.Pick<Region>(this, () => AppService.Invoke(AppService.BaseService, p => p.RegionFindBy(DBWhereNull.Create(DFRegion.ID.Name, true))),
                    "FullName:地区", "Rank:级别", "CityName:城市名称", "DefaultBranchName:默认网点");
                // If the user cancels the picker, the rest of load initialization is skipped.
                if (item == null) return;
                Open(item);
            }
            // The branch lookup is initialized here and in ShownInitialize, both before Fill
            // assigns its EditValue.
            lk_DefaultBranchID.LoadInitialize();
            this.Text = string.Format("{0} - 设置", FunctionName);
        }

        /// <summary>
        /// 显示后初始化操作
        /// </summary>
        public override void ShownInitialize()
        {
            lk_DefaultBranchID.ShownInitialize();
            Fill();
        }
        #endregion

        #region 操作相关
        /// <summary>
        /// 调用功能
        /// </summary>
        /// <param name="caption">标题名称</param>
        protected override void Call(string caption)
        {
            // These captions must match the FunctionButton captions set in the designer, or the
            // call falls through to NotFoundOperate.
            if (CaseWhen(caption, "保存"))
            {
                Save();
                return;
            }
            if (CaseWhen(caption, "保存并关闭"))
            {
                // The control closes only when Save reports success.
                if (Save()) Close();
                return;
            }
            if (CaseWhen(caption, "刷新"))
            {
                Run
                (
                    new string[] { "刷新中.", "刷新中..", "刷新中..." },
                    () =>
                    {
                        fEditItem = AppService.Invoke(AppService.BaseService, p =>
                        {
                            return p.RegionGetBy(DFRegion.ID.And_Single(fEditItem.ID));
                        });
                    },
                    "刷新成功！",
                    "刷新失败！"
                );
                // AppProgram.IsFinished tells whether Run's action completed. Only then are the
                // editors redrawn and the changed flag cleared.
                if (AppProgram.IsFinished)
                {
                    Fill();
                    this.IsChanged = false;
                }
                return;
            }
            AppMessage.NotFoundOperate(caption);
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存操作
        /// </summary>
        /// <returns></returns>
        bool Save()
        {
            // Edits go onto a deep clone, so a failed save leaves fEditItem unchanged. Only
            // CityName and the default branch ID and name are copied from the editors.
            Region itemRegion = fEditItem.DeepClone();
            itemRegion.CityName = txt_CityName.EditValueToString();
            itemRegion.DefaultBranchID = lk_DefaultBranchID.EditValueToString();
            itemRegion.DefaultBranchName = lk_DefaultBranchID.TextTrim();
            Run
            (
                new string[] { "保存中.", "保存中..", "保存中..." },
                () =>
                {
                    // On success, the region the service returns replaces fEditItem.
                    fEditItem = AppService.Invoke(AppService.BaseService, p =>
                    {
                        return p.RegionModify(itemRegion);
                    });
                },
                "保存成功！",
                "保存失败！"
            );
            if (AppProgram.IsFinished)
            {
                // Other listeners are told about the update with the saved region.
                OnNotify(new NotifyEventArgs(Code, fEditItem, NotifyType.Update));
                IsChanged = false;
            }
            return AppProgram.IsFinished;
        }
        #endregion

        #region 填充数据
        /// <summary>
        /// 填充数据
        /// </summary>
        void Fill()
        {
            txt_Name.EditValue = fEditItem.Name;
            txt_PinYin.EditValue = fEditItem.PinYin;
            txt_HelpCode.EditValue = fEditItem.HelpCode;
            // The parent is looked up in the cached online region list rather than the service. If
            // no entry has fEditItem.ParentID, the parent field is left empty.
            Region parent = AppOnline.Current.RegionList.Items.Find(p=> { return p.ID == fEditItem.ParentID; });
            txt_ParentFullName.EditValue = (parent == null) ? null : parent.FullName;
            txt_CityName.EditValue = fEditItem.CityName;
            lk_DefaultBranchID.EditValue = fEditItem.DefaultBranchID;
        } 
        #endregion
    }
}
