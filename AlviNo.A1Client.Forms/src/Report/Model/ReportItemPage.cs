/*
 * Holds the header text for a report page: a title, plus the names of the signed-in employee,
 * their company and their branch. NewInstance copies those three names from
 * AppOnline.Current.OnlineEmployee.Value at the moment it is called, so later changes to the
 * session do not update the page. The overload that takes a title calls it and then sets Title,
 * which otherwise stays null.
 */
using AlviNo.A1Client.Forms.Message;
using AlviNo.A1Client.Forms.Schema;

namespace AlviNo.A1Client.Forms.Report.Model
{
    public class ReportItemPage
    {
        #region Methods
        public static ReportItemPage NewInstance()
        {
            return new ReportItemPage
            {
                OnlineEmployeeName = AppOnline.Current.OnlineEmployee.Value.Name,
                OnlineCompanyName = AppOnline.Current.OnlineEmployee.Value.CompanyName,
                OnlineBranchName = AppOnline.Current.OnlineEmployee.Value.BranchName
            };
        }

        public static ReportItemPage NewInstance(string title)
        {
            ReportItemPage item = NewInstance();
            item.Title = title;
            return item;
        }
        #endregion

        #region Properties

        /// <summary>
        /// 标题部分：页标题（内容）
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 标题部分：当前操作人名称
        /// </summary>
        public string OnlineEmployeeName { get; set; }

        /// <summary>
        /// 标题部分：当前公司名称
        /// </summary>
        public string OnlineCompanyName { get; set; }

        /// <summary>
        /// 标题部分：当前网点名称
        /// </summary>
        public string OnlineBranchName { get; set; }
        #endregion
    }

}
