/*
 * Shows a read-only text summary of a prize win. The constructor builds a docked multiline box and
 * the 确定 button. Open must then be called with the prize to fill the box, and Call closes the
 * control when 确定 is pressed. Nothing is passed back to the caller.
 */
using System.Text;
using System.Windows.Forms;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Common.Model;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 中奖提示：保存单据后服务返回中奖信息时显示奖品与中奖人。
    /// </summary>
    public class UCShowWinAPrize : UserControlBase
    {
        private readonly TextBox txt_Content = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true };

        public UCShowWinAPrize()
        {
            Text = "恭喜中奖";
            Size = new System.Drawing.Size(420, 260);
            Controls.Add(txt_Content);
            Buttons.Add(new FunctionButton { Caption = "确定", Authorization = false, Enabled = true });
        }

        /// <summary>显示 prize 的奖品、说明与中奖人。</summary>
        public void Open(WinAPrize prize)
        {
            StringBuilder sb = new StringBuilder();
            // A null prize leaves the box empty instead of failing.
            if (prize != null)
            {
                sb.AppendLine("奖品：" + prize.Prize);
                // Optional parts are added only when present: an empty remark or a missing win
                // time is skipped. The winner and company lines are always written, even when
                // blank.
                if (!string.IsNullOrEmpty(prize.PrizeRemark)) sb.AppendLine("说明：" + prize.PrizeRemark);
                sb.AppendLine("中奖人：" + prize.WinAPrizePeopleRealName);
                sb.AppendLine("所属：" + prize.WinAPrizePeopleCompanyName + " " + prize.WinAPrizePeopleBranchName);
                // The win time is written as year-month-day and a 24-hour clock time.
                if (prize.WinAPrizeTime.HasValue) sb.AppendLine("中奖时间：" + prize.WinAPrizeTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            txt_Content.Text = sb.ToString();
        }

        protected override void Call(string caption)
        {
            if (caption == "确定") Close();
        }
    }
}
