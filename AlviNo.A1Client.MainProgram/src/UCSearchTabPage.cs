/*
 * Provides a search tab where the user types a value, picks a search type and ticks search ranges,
 * and then gets matching waybills, waybill tracks or trip tracks as formatted text. Choosing a
 * type through rg_SearchType_EditValueChanged enables and ticks only the ranges that type
 * supports. Search checks the inputs, runs the service queries inside base.Run, and writes the
 * results newest-first into txt_SearchResult. FillSearchContent fills in the search text and picks
 * the first type whose pattern in fRegexList matches it. ShownInitialize reruns the search
 * silently when the page is shown with all inputs already set.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Extensions;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;
using AlviNo.Schema;
using AlviNo.Utility;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 查询
    /// </summary>
    public partial class UCSearchTabPage : UserControlBase
    {
        #region Initialization Members

        /// <summary>
        /// Maps each search-type caption to a pattern that recognises that kind of input; the keys
        /// must equal the rg_SearchType item values exactly, because FillSearchContent writes the
        /// matched key straight into the radio group.
        /// </summary>
        private Dictionary<String, Regex> fRegexList = new Dictionary<String, Regex>();

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public UCSearchTabPage()
        {
            InitializeComponent();

            #region 查询内容类型验证
            // Matches numbers such as 010-12345678 or 12345678 with an optional extension; the
            // hyphen before the area code is required when an area code is given.
            fRegexList.Add("电话号码", new Regex(@"^(\d{3,4}\-)?\d{7,8}(\-\d{3,4})?$"));
            fRegexList.Add("手机号码", new Regex(@"^1[358]\d{9}$"));
            fRegexList.Add("趟次号", new Regex(@"^(CT|DT|WF)\d+$"));
            // Any all-digit string matches here, so 12345678 matches both this pattern and the
            // phone pattern, and 13812345678 matches both this pattern and the mobile pattern.
            fRegexList.Add("运单号", new Regex(@"^\d+$"));
            #endregion
        }

        /// <summary>
        /// 页面被显示
        /// </summary>
        public override void ShownInitialize()
        {
            // Repeats Search's checks without showing messages, so showing the page with
            // incomplete inputs does nothing.
            String searchContent = this.txt_SearchContent.EditValueToString();
            if (String.IsNullOrEmpty(searchContent))
            {
                return;
            }
            String searchType = this.rg_SearchType.EditValueToString();
            if (String.IsNullOrEmpty(searchType))
            {
                return;
            }
            if (this.ck_SearchRange.CheckedItems.Count == 0)
            {
                return;
            }
            this.Search();
        }
        #endregion

        #region Control Events (Partial)

        /// <summary>
        /// 执行查询
        /// </summary>
        public void Search()
        {
            #region 界面验证

            String searchContent = this.txt_SearchContent.EditValueToString();
            if (String.IsNullOrEmpty(searchContent))
            {
                MessageBase.Current.Info("请输入要查询的内容！");
                return;
            }

            String searchType = this.rg_SearchType.EditValueToString();
            if (String.IsNullOrEmpty(searchType))
            {
                MessageBase.Current.Info("请选择要查询的类型！");
                return;
            }

            if (this.ck_SearchRange.CheckedItems.Count == 0)
            {
                MessageBase.Current.Info("请选择要查询的范围！");
                return;
            }

            // Keeps only items that are both checked and enabled, so a range that the current type
            // does not support is never queried.
            List<String> searchRange = new List<String>();
            foreach (var item in this.ck_SearchRange.CheckedItems)
            {
                var ck = (CheckedListBoxItem)item;
                if (ck.CheckState == CheckState.Checked && ck.Enabled)
                {
                    searchRange.Add(ck.Value.ToString());
                }
            }
            #endregion

            // Each list stays null when its range was not chosen or the type has no query for it;
            // the output step skips null lists.
            List<Order> listOrder = null;
            List<OrderTrack> listOrderTrack = null;
            List<TripTrack> listTripTrack = null;
            // Passes three progress captions, the query delegate, and the success and failure
            // messages to the base class runner.
            base.Run(
                new String[]
                {
                    "查询中.",
                    "查询中..",
                    "查询中..."
                },
                delegate
                {
                    // Waybill number looks up orders by ID and order tracks by OrderID. Trip
                    // number looks up order tracks and trip tracks by TripID. Phone and mobile
                    // numbers look up orders only, matching either the sender or the receiver
                    // field. Any other type runs no query.
                    if (searchType == "运单号")
                    {
                        if (searchRange.Contains("运单"))
                        {
                            listOrder = AppService.Invoke(AppService.TransportService, p => p.OrderFindBy(DBWhereSingle.Create(DFOrder.ID, searchContent)));
                        }
                        if (searchRange.Contains("运单跟踪"))
                        {
                            listOrderTrack = AppService.Invoke(AppService.TransportService, p => p.OrderTrackFindBy(DBWhereSingle.Create(DFOrderTrack.OrderID, searchContent)));
                        }
                    }
                    else if (searchType == "趟次号")
                    {
                        if (searchRange.Contains("运单跟踪"))
                        {
                            listOrderTrack = AppService.Invoke(AppService.TransportService, p => p.OrderTrackFindBy(DBWhereSingle.Create(DFOrderTrack.TripID, searchContent)));
                        }
                        if (searchRange.Contains("趟次跟踪"))
                        {
                            listTripTrack = AppService.Invoke(AppService.TransportService, p => p.TripTrackFindBy(DBWhereSingle.Create(DFTripTrack.TripID, searchContent)));
                        }
                    }
                    else if (searchType == "电话号码")
                    {
                        if (searchRange.Contains("运单"))
                        {
                            // CreateOr takes two field/value pairs with the same search value, so
                            // a number matches whether it belongs to the sender or to the
                            // receiver.
                            listOrder = AppService.Invoke(AppService.TransportService, p => p.OrderFindBy(DBWhereSingle.CreateOr(DFOrder.SenderTel, searchContent, DFOrder.ReceiverTel, searchContent)));
                        }
                    }
                    else
                    {
                        if (searchType == "手机号码")
                        {
                            if (searchRange.Contains("运单"))
                            {
                                listOrder = AppService.Invoke(AppService.TransportService, p => p.OrderFindBy(DBWhereSingle.CreateOr(DFOrder.SenderMobile, searchContent, DFOrder.ReceiverMobile, searchContent)));
                            }
                        }
                    }
                },
                "查询成功！",
                "查询失败！");

            #region 格式化界面的输出

            // Results are written only when AppProgram.IsFinished is true; otherwise the memo
            // keeps its previous text.
            if (AppProgram.IsFinished)
            {
                // Records are written in groups: orders first, then order tracks, then trip
                // tracks, with each group sorted newest first.
                TextBuilder content = new TextBuilder();
                if (listOrder != null && listOrder.Count > 0)
                {
                    AppSort.ByBusinessDateDesc(listOrder);
                    foreach (var item in listOrder)
                    {
                        // Adds a line break before every record except the first, so a record
                        // never runs on from the previous one.
                        if (content.HasValue)
                        {
                            content.AppendLine();
                        }
                        content.AppendFormat(
                                "【运单号】{0}　【开单时间】{1:yyyy-MM-dd HH:mm:ss}\r\n【发货方】{2}\r\n【收货方】{3}\r\n【收货方地址】{4}",
                                item.ID,
                                item.OperateDateTime,
                                item.SenderName,
                                item.ReceiverName,
                                item.ReceiverAddress);
                    }
                }
                if (listOrderTrack != null && listOrderTrack.Count > 0)
                {
                    AppSort.ByOccurDateTimeDesc(listOrderTrack);
                    foreach (var item in listOrderTrack)
                    {
                        if (content.HasValue)
                        {
                            content.AppendLine();
                        }
                        // The six full-width spaces passed to PadLinePrefix match the character
                        // count of the six-character label 【内部描述】.
                        content.AppendFormat(
                                "【运单号】{0}　【发生时间】{1:yyyy-MM-dd HH:mm:ss}\r\n【内部描述】{2}\r\n【外部描述】{3}",
                                item.OrderID,
                                item.OccurDateTime,
                                StringUtility.PadLinePrefix(item.InternalDescription, "　　　　　　"),
                                StringUtility.PadLinePrefix(item.ExternalDescription, "　　　　　　"));
                    }
                }
                if (listTripTrack != null && listTripTrack.Count > 0)
                {
                    // Negating CompareTo sorts in descending order. For example, comparing 10:00
                    // with 09:00 gives 1, negated to -1, so 10:00 comes first.
                    listTripTrack.Sort((p, q) => -p.AddDateTime.CompareTo(q.AddDateTime));
                    foreach (var item in listTripTrack)
                    {
                        if (content.HasValue)
                        {
                            content.AppendLine();
                        }
                        content.AppendFormat(
                                "【趟次号】{0}　【发生时间】{1:yyyy-MM-dd HH:mm:ss}\r\n【操作描述】{2}",
                                item.TripID,
                                item.AddDateTime,
                                StringUtility.PadLinePrefix(item.InternalDescription, "　　　　　　"));
                    }
                }
                // Replaces the old result text after every finished search, including a search
                // that found no records.
                this.txt_SearchResult.EditValue = content.ToString();
            }
            #endregion
        }

        /// <summary>
        /// 填充搜索内容
        /// </summary>
        /// <param name="content">搜索内容</param>
        public void FillSearchContent(String content)
        {
            // Clears the type first, so that if no pattern matches, the type stays empty and a
            // later Search prompts for it. Regex.IsMatch throws on null, so content must not be
            // null.
            this.txt_SearchContent.EditValue = content;
            this.rg_SearchType.EditValue = null;
            // The first matching key wins. An all-digit value can match several patterns, so the
            // type chosen depends on which key the loop reaches first.
            foreach (var key in fRegexList.Keys)
            {
                if (fRegexList[key].IsMatch(content))
                {
                    this.rg_SearchType.EditValue = key;
                    break;
                }
            }
        }

        /// <summary>
        /// 选择查询类型
        /// </summary>
        private void rg_SearchType_EditValueChanged(object sender, EventArgs e)
        {
            // Each branch first disables every range and then re-enables only the ones the type
            // can query. For example, 趟次号 enables 运单跟踪 and 趟次跟踪 but leaves 运单 disabled.
            String type = this.rg_SearchType.EditValueToString();
            if (type == "运单号")
            {
                foreach (CheckedListBoxItem item in this.ck_SearchRange.Items)
                {
                    item.Enabled = false;
                    if (item.Value.ToString() == "运单")
                    {
                        item.Enabled = true;
                    }
                    else if (item.Value.ToString() == "运单跟踪")
                    {
                        item.Enabled = true;
                    }
                }
            }
            else if (type == "趟次号")
            {
                foreach (CheckedListBoxItem item in this.ck_SearchRange.Items)
                {
                    item.Enabled = false;
                    if (item.Value.ToString() == "运单跟踪")
                    {
                        item.Enabled = true;
                    }
                    else if (item.Value.ToString() == "趟次跟踪")
                    {
                        item.Enabled = true;
                    }
                }
            }
            else if (type == "电话号码")
            {
                foreach (CheckedListBoxItem item in this.ck_SearchRange.Items)
                {
                    item.Enabled = false;
                    if (item.Value.ToString() == "运单")
                    {
                        item.Enabled = true;
                    }
                }
            }
            else if (type == "手机号码")
            {
                foreach (CheckedListBoxItem item in this.ck_SearchRange.Items)
                {
                    item.Enabled = false;
                    if (item.Value.ToString() == "运单")
                    {
                        item.Enabled = true;
                    }
                }
            }
            else
            {
                // An empty or unknown type disables every range, so Search finds no usable range.
                foreach (CheckedListBoxItem item in this.ck_SearchRange.Items)
                {
                    item.Enabled = false;
                }
            }

            // Ticks every enabled range and unticks every disabled one, so picking a type selects
            // all of its supported ranges by default and clears leftovers from the previous type.
            foreach (CheckedListBoxItem item in this.ck_SearchRange.Items)
            {
                item.CheckState = item.Enabled ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Runs the same path as a programmatic call to Search, including its validation
            // messages.
            this.Search();
        }
        #endregion
    }
}
