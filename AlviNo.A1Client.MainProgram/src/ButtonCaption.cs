/*
 * Fixed caption texts for list-screen buttons. Lookup is by exact caption, so each value must stay
 * identical to the caption typed in the designer.
 */
namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 列表界面功能按钮的标题，与设计器里 FunctionButton.Caption 一致，供 Buttons.SetButton 按标题找按钮。
    /// </summary>
    public static class ButtonCaption
    {
        public const string 新增 = "新增";
        public const string 查看 = "查看";
        public const string 修改 = "修改";
        public const string 发起确认 = "发起确认";
        public const string 审核 = "审核";
        public const string 作废 = "作废";
        public const string 反作废 = "反作废";
        public const string 打印 = "打印";
        public const string 刷新 = "刷新";
    }
}
