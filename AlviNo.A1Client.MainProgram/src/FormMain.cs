/*
 * Hosts the client's main window. After the designer builds the bars and the tab control, the
 * constructor registers the form as the shared main window and starts a UI timer. Load then builds
 * the images, a menu tree from the online function list, the fixed toolbar, the status bar and two
 * fixed tab pages. Each screen added to a tab page gets a TabPageTag pairing its FunctionButtons
 * with hidden toolbar items inserted before the first right-aligned button; selecting a tab shows
 * only that page's items, and the Refresh overrides re-sync them from the buttons' CanShow and
 * CanCall. The timer shows the corrected clock and periodically starts a background keep-alive
 * thread that corrects time and marshals system notices back to the UI thread.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using AlviNo.A1Client.Forms;
using Configuration = AlviNo.A1Client.Forms.Configuration;
using AlviNo.A1Client.Forms.Report;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.MainProgram.Generic;
using AlviNo.A1Client.MainProgram.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Model;
using AlviNo.Schema;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 客户端主窗口
    /// </summary>
    public partial class FormMain : FormContainerBase, ITabPageForm
    {
        #region 成员变量定义

        /// <summary>
        /// 第一个右侧按钮链接
        /// </summary>
        private BarItemLink fBarItemLinkToolFirstRight;

        /// <summary>
        /// 通用的主工具条按钮集合
        /// </summary>
        private List<BarItem> fCommonToolItems = new List<BarItem>();

        /// <summary>
        /// 状态栏信息显示格式
        /// </summary>
        private string fStatusBarInformationFormat = "业务期间：{0:yyyy-MM}   公司：{1}   网点：{2}   用户名：{3}   姓名：{4}";

        /// <summary>
        /// 状态栏信息项与时间项
        /// </summary>
        private BarItem fBarItemInformation;
        private BarItem fBarItemDateTime;

        /// <summary>
        /// 图片列表
        /// </summary>
        private DevExpress.Utils.ImageCollection fImages = new DevExpress.Utils.ImageCollection();

        /// <summary>
        /// 主页内容
        /// </summary>
        private UCMainTabPage fMainTabPageUserControl;

        /// <summary>
        /// 业务流程说明页
        /// </summary>
        private UCBusinessProcedure fBusinessProcedureUserControl;

        #endregion

        #region 构造函数

        /// <summary>
        /// 创建客户端窗口
        /// </summary>
        public FormMain()
        {
            // Must run first so MainManager, MainTabControl and the bars exist for the assignments
            // below and for the Load handlers.
            InitializeComponent();

            // Stores this form in the static MessageBase.Form and UIManagerBase.MainForm so code
            // elsewhere can reach the main window through them.
            MessageBase.Form = this;
            UIManagerBase.MainForm = this;

            // Every toolbar ImageIndex refers to a position in fImages. The list is filled later
            // in InitializeImages and grows as AddTabPage appends button images.
            MainManager.Images = fImages;

            //时间校正
            fActiveDateTime = AppOnline.Current.LastActiveDateTime;
            // A WinForms timer raises Tick on the UI thread, so fActiveDevice_Tick may write bar
            // items directly. Starting fActiveDateTime from AppOnline's last active time means the
            // first keep-alive waits until ActiveInterval has passed since that moment.
            fActiveDevice = new System.Windows.Forms.Timer();
            fActiveDevice.Interval = AppOnline.TickEventInterval;
            fActiveDevice.Tick += fActiveDevice_Tick;
            fActiveDevice.Enabled = true;

            // The title is built as name, then an optional [version], then two spaces and product
            // types. For example, name A with version 1.2 and no product types gives "A[1.2]". It
            // replaces the designer's title.
            StringBuilder sb = new StringBuilder();
            sb.Append(Configuration.CommonSetting.Current.Name);
            if (!string.IsNullOrEmpty(AppProgram.PublishVersion))
            {
                sb.AppendFormat("[{0}]", AppProgram.PublishVersion);
            }
            if (!string.IsNullOrEmpty(Configuration.CommonSetting.Current.ProductTypes))
            {
                sb.AppendFormat("  {0}", Configuration.CommonSetting.Current.ProductTypes);
            }
            this.Text = sb.ToString();
        }

        #endregion

        #region 初始化界面

        /// <summary>
        /// 初始化图片
        /// </summary>
        private void InitializeImages()
        {
            // Insertion order fixes the indices used by InitializeMainToolsBar: 0 exit, 1 logout,
            // 2 change password, 3 quick search, 4 quick copy, 5 quick start, 6 calculator, 7
            // notes. Images that AddTabPage appends start at index 8.
            fImages.AddImage(Properties.Resources.退出);
            fImages.AddImage(Properties.Resources.注销);
            fImages.AddImage(Properties.Resources.修改密码);
            fImages.AddImage(Properties.Resources.快速查询);
            fImages.AddImage(Properties.Resources.快速复制);
            fImages.AddImage(Properties.Resources.快速上手);
            fImages.AddImage(Properties.Resources.计算器);
            fImages.AddImage(Properties.Resources.笔记);
        }

        /// <summary>
        /// 初始主窗口菜单
        /// </summary>
        private void InitializeMainMenuBar()
        {
            BarButtonItem barButtonItem = null;
            BarSubItem barSubItem = null;

            // Top-level entries are functions with no parent that are flagged IsMenu, ordered by
            // Sequence. Both this loop and the submenu builder filter on IsMenu, so unflagged
            // functions never get a menu item.
            var query = AppOnline.Current.OnlineFunctionList.Items.Where(p => p.ParentID == null && p.IsMenu).OrderBy(p => p.Sequence);

            IEnumerable<Function> itemQuery;
            foreach (var item in query)
            {
                // An entry with no menu children becomes a clickable button whose MenuItemTag
                // carries what MainMenu_ItemClick needs to load the screen. An entry with children
                // becomes a submenu that is filled recursively. Count() runs the query once here,
                // and the recursive call enumerates it again.
                itemQuery = AppOnline.Current.OnlineFunctionList.Items.Where(p => p.ParentID == item.ID && p.IsMenu).OrderBy(p => p.Sequence);
                if (itemQuery.Count() == 0)
                {
                    barButtonItem = new BarButtonItem(MainManager, item.Name);
                    barButtonItem.Tag = new MenuItemTag(item.ID, item.Name, item.IsTabPageMode, item.AssemblyName, item.TypeName, item.Arguments);
                    barButtonItem.ItemClick += MainMenu_ItemClick;
                    MainMenu.AddItem(barButtonItem);
                }
                else
                {
                    // A submenu gets no tag and no click handler; only leaf buttons open screens.
                    barSubItem = new BarSubItem(MainManager, item.Name);
                    MainMenu.AddItem(barSubItem);

                    InitializeMainMenuBarSubMenu(barSubItem, itemQuery);
                }
            }
        }

        /// <summary>
        /// 初始化子菜单
        /// </summary>
        /// <param name="parentItem"></param>
        /// <param name="list"></param>
        private void InitializeMainMenuBarSubMenu(BarSubItem parentItem, IEnumerable<Function> list)
        {
            // Repeats the top-level loop one level down: leaves become buttons under parentItem
            // and branches recurse, so menus nest as deep as the ParentID chain goes. Each level
            // rescans the whole function list.
            BarButtonItem barButtonItem = null;
            BarSubItem barSubItem = null;
            IEnumerable<Function> itemQuery;

            foreach (var item in list)
            {
                itemQuery = AppOnline.Current.OnlineFunctionList.Items.Where(p => p.ParentID == item.ID && p.IsMenu).OrderBy(p => p.Sequence);
                if (itemQuery.Count() == 0)
                {
                    barButtonItem = new BarButtonItem(MainManager, item.Name);
                    barButtonItem.Tag = new MenuItemTag(item.ID, item.Name, item.IsTabPageMode, item.AssemblyName, item.TypeName, item.Arguments);
                    barButtonItem.ItemClick += MainMenu_ItemClick;
                    parentItem.AddItem(barButtonItem);
                }
                else
                {
                    barSubItem = new BarSubItem(MainManager, item.Name);
                    parentItem.AddItem(barSubItem);

                    InitializeMainMenuBarSubMenu(barSubItem, itemQuery);
                }
            }
        }

        /// <summary>
        /// 初始工具条
        /// </summary>
        private void InitializeMainToolsBar()
        {
            // The left-aligned exit, logout and change password items come first. The calculator,
            // the first right-aligned item, is remembered as the anchor before which AddTabPage
            // inserts page buttons.
            BarButtonItem barButtonItem = null;

            barButtonItem = new BarButtonItem(MainManager, "退出");
            barButtonItem.Alignment = BarItemLinkAlignment.Left;
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItem.ImageIndex = 0;
            barButtonItem.ItemClick += MainTools_Exit_ItemClick;
            MainTools.AddItem(barButtonItem);
            // Each fixed item is listed in fCommonToolItems so that MainTabControl_Selected never
            // hides it when pages switch.
            fCommonToolItems.Add(barButtonItem);

            barButtonItem = new BarButtonItem(MainManager, "注销");
            barButtonItem.Alignment = BarItemLinkAlignment.Left;
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItem.ImageIndex = 1;
            barButtonItem.ItemClick += MainTools_Logout_ItemClick;
            MainTools.AddItem(barButtonItem);
            fCommonToolItems.Add(barButtonItem);

            barButtonItem = new BarButtonItem(MainManager, "修改密码");
            barButtonItem.Alignment = BarItemLinkAlignment.Left;
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItem.ImageIndex = 2;
            barButtonItem.ItemClick += MainTools_ChangePassword_ItemClick;
            MainTools.AddItem(barButtonItem);
            fCommonToolItems.Add(barButtonItem);

            barButtonItem = new BarButtonItem(MainManager, "计算器");
            barButtonItem.Alignment = BarItemLinkAlignment.Right;
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItem.ImageIndex = 6;
            barButtonItem.ItemShortcut = new BarShortcut(Keys.F4);
            barButtonItem.ItemShortcut.DisplayString = "F4";
            barButtonItem.SuperTip = new DevExpress.Utils.SuperToolTip();
            barButtonItem.SuperTip.Items.Add("快捷键：F4");
            barButtonItem.ItemClick += MainTools_Calculator_ItemClick;
            // AddItem returns the link. This calculator link is the insertion point for every page
            // button that AddTabPage adds.
            fBarItemLinkToolFirstRight = MainTools.AddItem(barButtonItem);
            fCommonToolItems.Add(barButtonItem);

            barButtonItem = new BarButtonItem(MainManager, "快速查询");
            barButtonItem.Alignment = BarItemLinkAlignment.Right;
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItem.ImageIndex = 3;
            barButtonItem.ItemShortcut = new BarShortcut(Keys.F3);
            barButtonItem.ItemShortcut.DisplayString = "F3";
            barButtonItem.SuperTip = new DevExpress.Utils.SuperToolTip();
            barButtonItem.SuperTip.Items.Add("快捷键：F3");
            barButtonItem.ItemClick += MainTools_Search_ItemClick;
            // Only quick search gets a tag here: an empty MenuItemTag whose TabPage field records
            // the single search page, so that repeated searches reuse it.
            barButtonItem.Tag = new MenuItemTag();
            MainTools.AddItem(barButtonItem);
            fCommonToolItems.Add(barButtonItem);

            barButtonItem = new BarButtonItem(MainManager, "快速复制");
            barButtonItem.Alignment = BarItemLinkAlignment.Right;
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItem.ImageIndex = 4;
            barButtonItem.ItemShortcut = new BarShortcut(Keys.F2);
            barButtonItem.ItemShortcut.DisplayString = "F2";
            barButtonItem.SuperTip = new DevExpress.Utils.SuperToolTip();
            barButtonItem.SuperTip.Items.Add("快捷键：F2");
            barButtonItem.ItemClick += MainTools_Copy_ItemClick;
            MainTools.AddItem(barButtonItem);
            fCommonToolItems.Add(barButtonItem);

            barButtonItem = new BarButtonItem(MainManager, "快速上手");
            barButtonItem.Alignment = BarItemLinkAlignment.Right;
            barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItem.ImageIndex = 5;
            barButtonItem.ItemShortcut = new BarShortcut(Keys.F1);
            barButtonItem.ItemShortcut.DisplayString = "F1";
            barButtonItem.SuperTip = new DevExpress.Utils.SuperToolTip();
            barButtonItem.SuperTip.Items.Add("快捷键：F1");
            barButtonItem.ItemClick += MainTools_Help_ItemClick;
            MainTools.AddItem(barButtonItem);
            fCommonToolItems.Add(barButtonItem);
        }

        /// <summary>
        /// 初始化状态栏
        /// </summary>
        private void InitializeMainStatusBar()
        {
            // The information item shows the session details. The right-aligned date-time item is
            // filled by the timer, which already runs before Load; that is why fActiveDevice_Tick
            // checks fBarItemDateTime for null.
            fBarItemInformation = new BarStaticItem();
            fBarItemInformation.Appearance.ForeColor = Color.Black;
            fBarItemInformation.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            fBarItemInformation.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            MainStatus.AddItem(fBarItemInformation);

            fBarItemDateTime = new BarStaticItem();
            fBarItemDateTime.Appearance.ForeColor = Color.Black;
            fBarItemDateTime.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            fBarItemDateTime.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            fBarItemDateTime.Alignment = BarItemLinkAlignment.Right;
            MainStatus.AddItem(fBarItemDateTime);

            // Requires AppOnline's company and employee values to be set, because
            // UpdateStatusBarInformation dereferences them without checks.
            UpdateStatusBarInformation();
        }

        /// <summary>
        /// 初始化主页
        /// </summary>
        private void InitializeMainTabPage()
        {
            // The home screen goes through AddTabPage like any function screen, so its buttons
            // join the toolbar. It is hosted in the designer's MainTabPage, which shows no close
            // button.
            fMainTabPageUserControl = new UCMainTabPage();
            fMainTabPageUserControl.FunctionID = "";
            fMainTabPageUserControl.FunctionName = "主页";
            fMainTabPageUserControl.Text = "主页";

            AddTabPage(MainTabPage, fMainTabPageUserControl);
        }

        /// <summary>
        /// 初始化业务流程说明
        /// </summary>
       private void InitializeBusinessProcedure ()
        {
            // Same pattern as the home screen, hosted in the designer's tab_BusinessProcedure
            // page, which also has no close button.
            fBusinessProcedureUserControl = new UCBusinessProcedure ();
            fBusinessProcedureUserControl.FunctionID = "";
            fBusinessProcedureUserControl.FunctionName = "业务流程";
            fBusinessProcedureUserControl.Text = "业务流程";
            // A leaf node opens its function through the menu item built for it (MainMenu_ItemClick).
            fBusinessProcedureUserControl.Notify += (s, e) => MainManager.Items.OfType<BarItem>().First(p => p.Tag is MenuItemTag && ((MenuItemTag)p.Tag).FunctionID == (string)e.Value).PerformClick();

            // The Notify handler above uses First to find the built menu button with the given
            // FunctionID. It throws InvalidOperationException when no such button exists, for
            // example for a function that has menu children or is not flagged IsMenu.
            AddTabPage(tab_BusinessProcedure, fBusinessProcedureUserControl);
        }

        /// <summary>
        /// 刷新状态栏
        /// </summary>
        private void UpdateStatusBarInformation()
        {
            // Fills the format with the business date as year-month, the company name, the branch
            // name or "(无)" when there is no branch, the user name and the real name.
            fBarItemInformation.Caption = string.Format(fStatusBarInformationFormat,
                        AppOnline.Current.BusinessDate,
                        AppOnline.Current.OnlineCompany.Value.Name,
                        AppOnline.Current.OnlineBranch.Value == null ? "(无)" : AppOnline.Current.OnlineBranch.Value.Name,
                        AppOnline.Current.OnlineEmployee.Value.Name,
                        AppOnline.Current.OnlineEmployee.Value.RealName);
        }

        #endregion

        #region 窗口事件

        /// <summary>
        /// 客户端窗口加载
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            #region 创建菜单
            // Order matters. Images must exist before toolbar items take ImageIndex values, and
            // the toolbar must exist before InitializeMainTabPage, because AddTabPage inserts page
            // buttons before the calculator link.
            InitializeImages();
            InitializeMainMenuBar();
            InitializeMainToolsBar();
            InitializeMainStatusBar();
            #endregion
            InitializeMainTabPage();
            InitializeBusinessProcedure();

            #region 绑定菜单功能
            // Any change of employee, company or branch rewrites the status line. These
            // subscriptions come after InitializeMainStatusBar, so fBarItemInformation already
            // exists when they fire.
            AppOnline.Current.OnlineEmployee.Changed += Online_Changed;
            AppOnline.Current.OnlineCompany.Changed += Online_Changed;
            AppOnline.Current.OnlineBranch.Changed += Online_Changed;

            #endregion
        }

        /// <summary>
        /// 客户端窗口首次显示
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The home screen's ShownInitialize already ran inside AddTabPage during Load; it is
            // called again once the form is first shown.
            fMainTabPageUserControl.ShownInitialize();
        }

        /// <summary>
        /// 关闭窗口时处理
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the session is not verified, the form closes with no prompt and no logout call.
            if (!AppOnline.Current.IsVerification)
            {
                return;
            }
            //先检查是否有修改过的选项卡
            TabPageTag tag = null;
            // Collects the captions of every changed page except the home page, joined by the
            // separator; pages without a TabPageTag are skipped. For example, changed pages A and
            // B give "A、B".
            TextBuilder tab = new TextBuilder("、");
            foreach (XtraTabPage page in MainTabControl.TabPages)
            {
                if (page != MainTabPage)
                {
                    tag = page.Tag as TabPageTag;
                    if (tag != null && tag.Control.IsChanged)
                    {
                        tab.Append(page.Text);
                    }
                }
            }

            // When some pages have changed, the prompt is OK/Cancel and names them; otherwise it
            // is a plain Yes/No. Either refusal sets e.Cancel and keeps the window open.
            if (tab.HasValue)
            {
                if (!MessageBase.Current.QuestionOKCancel(string.Format("有以下选项卡的内容已修改：\r\n　　{0}\r\n确定要退出吗？", tab)))
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (!MessageBase.Current.QuestionYesNo("是否要退出？"))
            {
                e.Cancel = true;
                return;
            }

            // AppProgram.Run receives three progress captions and the service Logout call. Its
            // outcome is read right below through IsFinished and Exception.
            AppProgram.Run(this, new string[] { "退出中.", "退出中..", "退出中..." }, () =>
            {
                AppService.Invoke<OnlineServiceClient>(AppService.OnlineService, p =>
                {
                    p.Logout();
                });
            });

            // A successful service logout clears the local session with AppOnline.Logout, and the
            // close proceeds.
            if (AppProgram.IsFinished)
            {
                AppOnline.Logout();
                return;
            }

            // On failure, any exception is logged and the user decides. Yes lets the form close
            // without AppOnline.Logout; No cancels the close.
            if (AppProgram.Exception != null)
            {
                AppLog.Write(AppProgram.Exception);
            }
            if (!MessageBase.Current.QuestionYesNo("退出失败，是否强制退出？"))
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// 窗口大小改变，确定窗口最大化(还原)状态
        /// </summary>
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            // Minimized states are never recorded, so fLastWindowState keeps the last normal or
            // maximized state for ActiveTask to restore before it shows a notice.
            if (this.WindowState != FormWindowState.Minimized)
            {
                fLastWindowState = this.WindowState;
            }
        }

        /// <summary>
        /// 在线信息改变
        /// </summary>
        private void Online_Changed(object sender, EventArgs e)
        {
            // Shared handler for the three Changed events hooked in FormMain_Load.
            UpdateStatusBarInformation();
        }

        #endregion

        #region 选项卡处理

        /// <summary>
        /// 添加一个选项卡页
        /// </summary>
        /// <param name="uc">功能界面</param>
        /// <returns>新创建的选项卡</returns>
        public Control AddTabPage(UserControlBase uc)
        {
            // Wraps the screen in a new XtraTabPage and returns it as a Control.
            // MainMenu_ItemClick and quick search cast it back and store it in their MenuItemTag
            // to detect an already open page.
            XtraTabPage page = new XtraTabPage();
            AddTabPage(page, uc);
            return page;
        }

        /// <summary>
        /// 添加一个选项卡页
        /// </summary>
        /// <param name="page"></param>
        /// <param name="uc"></param>
        public void AddTabPage(XtraTabPage page, UserControlBase uc)
        {
            //更新功能界面的权限，以便正确显示按钮
            uc.Buttons.UpdateAuthorization();

            // Gives the screen a reference to this form as its container.
            uc.FormContainer = this;

            BarButtonItem barButtonItem = null;
            BarItemLink link = null;

            //在主界面右侧工具条上按钮位置
            uc.Dock = DockStyle.Fill;
            // The tag ties the screen to its toolbar items. CloseTabPage, the tab Selected handler
            // and the Refresh overrides all read page.Tag as this TabPageTag.
            TabPageTag tag = new TabPageTag(uc);
            // first starts false, so the BeginGroup branch inside the loop does not run. Group
            // separators are set when the page is selected or refreshed.
            bool first = false;
            foreach (FunctionButton fb in uc.Buttons)
            {
                // Each FunctionButton gets its own toolbar item, created hidden. It becomes
                // visible only while its page is selected and the button's CanShow is true, and it
                // is enabled from CanCall.
                barButtonItem = new BarButtonItem(MainManager, fb.Caption);
                barButtonItem.Alignment = BarItemLinkAlignment.Left;
                barButtonItem.Enabled = fb.CanCall;
                barButtonItem.Visibility = BarItemVisibility.Never;
                barButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;

                // A button image is appended to the shared fImages, and its index is written back
                // to the FunctionButton. With 8 images already loaded, a page with two images gets
                // indices 8 and 9. CloseTabPage relies on these indices to remove and renumber
                // images.
                if (fb.Image != null)
                {
                    fImages.AddImage(fb.Image);
                    fb.ImageIndex = fImages.Images.Count - 1;
                }
                barButtonItem.ImageIndex = fb.ImageIndex;
                // A shortcut is registered only for keys other than Keys.None. The display string
                // replaces the default text only when it is non-empty.
                if (fb.ShortcutKey != Keys.None)
                {
                    barButtonItem.ItemShortcut = new BarShortcut(fb.ShortcutKey);
                    if (!string.IsNullOrEmpty(fb.ShortcutKeyDisplayString))
                    {
                        barButtonItem.ShortcutKeyDisplayString = fb.ShortcutKeyDisplayString;
                    }
                }
                // The ToolItemTag routes a click back to this screen and button through
                // MainTools_ItemClick.
                barButtonItem.Tag = new ToolItemTag(uc, fb);
                barButtonItem.ItemClick += MainTools_ItemClick;
                // Inserting before the calculator link puts page items after the left fixed items
                // and ahead of the right-aligned ones, in button order.
                link = MainTools.InsertItem(fBarItemLinkToolFirstRight, barButtonItem);
                if (first)
                {
                    first = false;
                    link.BeginGroup = true;
                }

                // Keeps the item and its button together, so visibility and enabled state can
                // later be recomputed from the button.
                tag.Items.Add(new TabPageItem(barButtonItem, fb));
            }

            // The page is added to the tab control before LoadInitialize runs. The screen
            // therefore already has a parent page during loading, and the Refresh overrides can
            // find the tag through uc.Parent.
            page.Text = uc.Text;
            page.Controls.Add(uc);
            page.Tag = tag;
            MainTabControl.TabPages.Add(page);

            //界面初始化
            uc.LoadInitialize();
            // A screen that closed itself while loading (its item's pick was cancelled) is not shown.
            if (uc.IsDisposed) return;

            //显示当前窗口
            page.Show();

            //窗口已显示，初次显示相关的数据处理
            uc.ShownInitialize();
        }

        #endregion

        #region 工具栏按钮事件

        /// <summary>
        /// 选择菜单按钮
        /// </summary>
        private void MainMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Leaf menu buttons carry the MenuItemTag built from their function; an item without
            // one gets an error message.
            MenuItemTag tag = e.Item.Tag as MenuItemTag;
            if (tag == null)
            {
                MessageBase.Current.Error("未知的菜单功能！");
                return;
            }

            // The tag remembers the page it opened. A page disposed by CloseTabPage counts as
            // closed, so the next click builds a new screen.
            if (tag.TabPage != null && !tag.TabPage.IsDisposed)
            {
                //已打开，则直接选中
                MainTabControl.SelectedTabPage = tag.TabPage;
                return;
            }

            UserControlBase ucForm = null;

            // Both AssemblyName and TypeName are required. The assembly is loaded from the path
            // returned by AppProgram.FormatPath, and CreateInstance returns null for an unknown
            // type, which leads to the error message. A type that is not a UserControlBase makes
            // the cast throw.
            if (!string.IsNullOrEmpty(tag.AssemblyName) && !string.IsNullOrEmpty(tag.TypeName))
            {
                Assembly assembly = Assembly.LoadFile(AppProgram.FormatPath(tag.AssemblyName));
                ucForm = (UserControlBase)assembly.CreateInstance(tag.TypeName);

                if (ucForm == null)
                {
                    MessageBase.Current.Error("无法创建界面！");
                    return;
                }
            }
            else
            {
                MessageBase.Current.Error("未知的功能界面！");
                return;
            }

            // A screen that requires a branch is refused for an employee without one, before any
            // function data is copied onto it.
            if (ucForm.IsNeedBranch && !AppOnline.Current.OnlineEmployee.Value.HasBranch)
            {
                MessageBase.Current.Warn(string.Format("当前登录的用户没有设置网点，\r\n而要打开的功能模块【{0}】\r\n要求必须有网点！", tag.FunctionName));
                return;
            }

            // Identity and arguments are set before AddTabPage runs LoadInitialize, or before
            // ShowDialog for dialog functions.
            ucForm.FunctionID = tag.FunctionID;
            ucForm.FunctionName = tag.FunctionName;
            ucForm.Arguments = tag.Arguments;

            ucForm.Text = tag.FunctionName;
            // Tab-page functions are tracked through tag.TabPage. Dialog functions are shown
            // through UIManagerBase and never stored, so each click opens a new dialog.
            if (tag.IsTabPageMode)
            {
                tag.TabPage = AddTabPage(ucForm) as XtraTabPage;
            }
            else
            {
                UIManagerBase.Current.ShowDialog(ucForm);
            }
        }

        /// <summary>
        /// 选择工具栏按钮
        /// </summary>
        private void MainTools_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Page toolbar items carry a ToolItemTag. The click is handed to the owning screen's
            // Trigger together with the matching FunctionButton.
            ToolItemTag tag = e.Item.Tag as ToolItemTag;
            if (tag == null)
            {
                MessageBase.Current.Error("未知的工具按钮功能！");
                return;
            }

            tag.Control.Trigger(tag.Button);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void MainTools_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Close raises FormClosing, which handles confirmation and logout.
            this.Close();
        }

        /// <summary>
        /// 注销登录
        /// </summary>
        private void MainTools_Logout_ItemClick(object sender, ItemClickEventArgs e)
        {
            //先检查是否有修改过的选项卡
            TabPageTag tag = null;
            // Same changed-page scan as FormMain_FormClosing. Here a refusal simply returns,
            // because there is no close to cancel.
            TextBuilder tab = new TextBuilder("、");
            foreach (XtraTabPage page in MainTabControl.TabPages)
            {
                if (page != MainTabPage)
                {
                    tag = page.Tag as TabPageTag;
                    if (tag != null && tag.Control.IsChanged)
                    {
                        tab.Append(page.Text);
                    }
                }
            }

            if (tab.HasValue)
            {
                if (!MessageBase.Current.QuestionOKCancel(string.Format("有以下选项卡的内容已修改，\r\n    {0}\r\n确定要注销吗？", tab)))
                {
                    return;
                }
            }
            else if (!MessageBase.Current.QuestionYesNo("是否要注销？"))
            {
                return;
            }

            //退出前做确认处理
            AppProgram.Run(this, new string[] { "注销中.", "注销中..", "注销中..." }, () =>
            {
                // The service Logout runs inside AppProgram.Run, whose IsFinished and Exception
                // are checked below.
                AppService.Invoke<OnlineServiceClient>(AppService.OnlineService, p =>
                {
                    p.Logout();
                });
            });

            // After a successful service logout the local session is cleared, and
            // Application.Restart shuts the application down and starts it again.
            if (AppProgram.IsFinished)
            {
                AppOnline.Logout();
                Application.Restart();
                return;
            }

            if (AppProgram.Exception != null)
            {
                AppLog.Write(AppProgram.Exception);
            }
            // On failure, Yes forces the local logout and restart anyway; No leaves the session
            // running.
            if (MessageBase.Current.QuestionYesNo("注销失败，是否强制退出？"))
            {
                AppOnline.Logout();
                Application.Restart();
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        private void MainTools_ChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The password screen is always shown as a dialog, never as a tab page.
            UCResetPassword uc = new UCResetPassword();
            UIManagerBase.Current.ShowDialog(uc);
        }

        /// <summary>
        /// 计算器
        /// </summary>
        private void MainTools_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // If the system calculator fails to start, the exception is shown as an error
                // message instead of propagating.
                System.Diagnostics.Process.Start("calc.exe");
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }

        /// <summary>
        /// 快速查询
        /// </summary>
        private void MainTools_Search_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused control's text (see GetFocusedText) is the search input; no focused
            // control or empty text stops here.
            string text = GetFocusedText();
            if (string.IsNullOrEmpty(text))
            {
                MessageBase.Current.Info("没有可查询的内容！");
                return;
            }

            // The tag is the empty MenuItemTag set in InitializeMainToolsBar. While its search
            // page is open, that page is selected, refilled and searched again instead of opening
            // a second one.
            MenuItemTag tag = e.Item.Tag as MenuItemTag;
            if (tag.TabPage != null && !tag.TabPage.IsDisposed)
            {
                //已打开，则直接选中
                MainTabControl.SelectedTabPage = tag.TabPage;

                TabPageTag tabPageTag = tag.TabPage.Tag as TabPageTag;
                UCSearchTabPage uc = tabPageTag.Control as UCSearchTabPage;
                uc.FillSearchContent(text);
                uc.Search();
                return;
            }
            // A new search screen is filled before AddTabPage runs its initialization. The toolbar
            // caption becomes the tab title, and the page is stored in the tag for reuse.
            UCSearchTabPage usc = new UCSearchTabPage();
            usc.FillSearchContent(text);
            usc.FunctionID = tag.FunctionID;
            usc.FunctionName = tag.FunctionName;

            usc.Text = e.Item.Caption;
            tag.TabPage = AddTabPage(usc) as XtraTabPage;
        }

        /// <summary>
        /// 快速复制
        /// </summary>
        private void MainTools_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies the focused text to the clipboard and echoes at most its first 100
            // characters; for a 250-character text, characters 0 to 99 are shown.
            string text = GetFocusedText();
            if (string.IsNullOrEmpty(text))
            {
                MessageBase.Current.Info("没有可复制的内容！");
                return;
            }
            Clipboard.SetText(text);
            MessageBase.Current.Prompt(string.Format("成功复制以下内容：\r\n{0}", text.Length < 100 ? text : text.Substring(0, 100)));
        }

        /// <summary>
        /// 快速上手
        /// </summary>
        private void MainTools_Help_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The help address is the Setting_HelpURL setting value. A missing or empty value
            // reports that no help is published; otherwise Process.Start opens it, and any start
            // failure is shown as an error.
            SettingValue sv = AppOnline.Current.OnlineSettingValueList.Items.Find(p => p.Code == "Setting_HelpURL");
            if (sv == null || string.IsNullOrEmpty(sv.Value))
            {
                MessageBase.Current.Info("暂无相关帮助，或未发布！");
                return;
            }

            try
            {
                Process.Start(sv.Value);
            }
            catch (Exception ex)
            {
                MessageBase.Current.Error(ex);
            }
        }
        #endregion

        #region 状态栏事件

        /// <summary>
        /// 点击状态栏按钮
        /// </summary>
        private void MainStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion

        #region 私有功能

        /// <summary>
        /// 获取当前光标所在的文本，以便直接复制或送下级界面查询
        /// </summary>
        /// <returns></returns>
        private string GetFocusedText()
        {
            // Follows nested ContainerControl.ActiveControl links down to the innermost focused
            // control, passing through the tab screen itself. A container with no active control
            // ends the walk with null.
            Control control = this.ActiveControl;
            while (control != null && control is ContainerControl)
            {
                control = (control as ContainerControl).ActiveControl;
            }

            if (control == null)
            {
                return null;
            }

            string text = null;
            // Reads Text from DevExpress editors. For the inner mask box it reads the owning
            // editor's Text. For a grid whose main view is a ColumnView it reads the focused cell
            // value, and for a plain TextBox its Text. Any other control gives null.
            if (control is BaseEdit)
            {
                BaseEdit edit = control as BaseEdit;
                text = edit.Text;
            }
            else if (control is TextBoxMaskBox)
            {
                TextBoxMaskBox edit = control as TextBoxMaskBox;
                text = edit.OwnerEdit.Text;
            }
            else if (control is DevExpress.XtraGrid.GridControl)
            {
                DevExpress.XtraGrid.GridControl grid = control as DevExpress.XtraGrid.GridControl;
                if (grid.MainView is DevExpress.XtraGrid.Views.Base.ColumnView)
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView view = grid.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    if (view.FocusedValue != null)
                    {
                        text = view.FocusedValue.ToString();
                    }
                }
            }
            else if (control is TextBox)
            {
                TextBox text_box = control as TextBox;
                text = text_box.Text;
            }

            return text;
        }

        /// <summary>
        /// 在关闭时处理
        /// </summary>
        private void MainTabControl_CloseButtonClick(object sender, EventArgs e)
        {
            // args.Page is the page whose close button was pressed; the two designer pages hide
            // their close buttons.
            ClosePageButtonEventArgs args = e as ClosePageButtonEventArgs;

            CloseTabPage(args.Page as XtraTabPage);
        }

        /// <summary>
        /// 切换选项卡
        /// </summary>
        private void MainTabControl_Selected(object sender, TabPageEventArgs e)
        {
            //先复位所有工具栏按钮
            foreach (BarItemLink link in MainTools.ItemLinks)
            {
                // Hides every visible page item left from the previous page, while the fixed items
                // in fCommonToolItems stay untouched.
                if (!fCommonToolItems.Contains(link.Item) && link.Item.Visibility == BarItemVisibility.Always)
                {
                    link.Item.Visibility = BarItemVisibility.Never;
                }
            }

            // A page without a TabPageTag leaves the page area of the toolbar empty.
            TabPageTag tag = e.Page.Tag as TabPageTag;
            if (tag == null)
            {
                return;
            }

            // The first shown item starts a group, which puts a separator between the page items
            // and the left fixed items. Hidden items lose BeginGroup, and every item's enabled
            // state is refreshed from CanCall.
            bool first = true;
            foreach (TabPageItem item in tag.Items)
            {
                if (item.Button.CanShow)
                {
                    item.Item.Visibility = BarItemVisibility.Always;
                    if (first)
                    {
                        item.Item.Links[0].BeginGroup = true;
                        first = false;
                    }
                    else
                    {
                        item.Item.Links[0].BeginGroup = false;
                    }
                }
                else
                {
                    item.Item.Links[0].BeginGroup = false;
                }
                item.Item.Enabled = item.Button.CanCall;
            }
        }
        #endregion

        #region 界面控制

        /// <summary>
        /// 关闭选项卡
        /// </summary>
        private void CloseTabPage(XtraTabPage page)
        {
            // Expects the page to carry a TabPageTag. A changed screen asks OK/Cancel, and Cancel
            // leaves the page open.
            TabPageTag tag = page.Tag as TabPageTag;
            if (tag.Control.IsChanged)
            {
                string message = string.Format("检测到要关闭的选项卡[{0}]的内容已修改，\r\n确定放弃修改并关闭？", page.Text);
                if (!MessageBase.Current.QuestionOKCancel(message))
                {
                    return;
                }
            }

            // Walks the items from last to first, so images appended in button order are removed
            // from the highest index down and lower indices stay valid until their turn. For
            // images 8 and 9, index 9 goes first, then 8, and d ends at 2.
            int index = MainTabControl.TabPages.IndexOf(page);
            int d = 0;
            for (int i = tag.Items.Count - 1; i >= 0; i--)
            {
                if (tag.Items[i].Button.ImageIndex >= 0)
                {
                    d++;
                    fImages.Images.RemoveAt(tag.Items[i].Button.ImageIndex);
                }
            }
            // Each later page shifts its image indices down by d on both the FunctionButton and
            // the bar item. This keeps them in step with fImages when later pages' images follow
            // this page's; with d = 2, index 10 becomes 8.
            TabPageTag laterTag = null;
            XtraTabPage laterPage = null;
            for (int i = index + 1; i < MainTabControl.TabPages.Count; i++)
            {
                laterPage = MainTabControl.TabPages[i];
                laterTag = laterPage.Tag as TabPageTag;
                if (laterTag != null)
                {
                    foreach (TabPageItem laterItem in laterTag.Items)
                    {
                        if (laterItem.Button.ImageIndex >= 0)
                        {
                            laterItem.Button.ImageIndex -= d;
                            laterItem.Item.ImageIndex = laterItem.Button.ImageIndex;
                        }
                    }
                }
            }

            // When the closing page is selected, selection moves to the next page, or to the
            // previous one if it is last. With 4 pages and index 3 selected, 3 > 3 is false, so
            // index 2 is selected.
            if (MainTabControl.SelectedTabPageIndex == index)
            {
                if (MainTabControl.TabPages.Count - 1 > MainTabControl.SelectedTabPageIndex)
                {
                    MainTabControl.SelectedTabPageIndex = MainTabControl.SelectedTabPageIndex + 1;
                }
                else
                {
                    MainTabControl.SelectedTabPageIndex = MainTabControl.SelectedTabPageIndex - 1;
                }
            }

            // Disposes the bar items, then calls the screen's Dispose and CloseDispose, then
            // disposes the page. The disposed page tells MainMenu_ItemClick and quick search that
            // the function is closed.
            foreach (TabPageItem item in tag.Items)
            {
                item.Item.Dispose();
            }

            tag.Control.Dispose();
            tag.Control.CloseDispose();
            page.Dispose();
        }

        /// <summary>
        /// 刷新功能界面工具按钮的权限
        /// </summary>
        /// <param name="uc"></param>
        public override void RefreshButtons(UserControlBase uc)
        {
            // Does nothing for a disposed screen, a screen without a live parent, or a page that
            // is not selected; hidden pages' items wait for MainTabControl_Selected.
            if (uc == null || uc.IsDisposed)
            {
                return;
            }
            if (uc.Parent == null || uc.Parent.IsDisposed)
            {
                return;
            }

            if (MainTabControl.SelectedTabPage == uc.Parent)
            {
                TabPageTag tag = uc.Parent.Tag as TabPageTag;
                if (tag == null)
                {
                    return;
                }

                // Unlike MainTabControl_Selected, this also hides items whose CanShow is false, so
                // a button that stops being showable disappears at once.
                bool first = true;
                foreach (TabPageItem item in tag.Items)
                {
                    if (item.Button.CanShow)
                    {
                        item.Item.Visibility = BarItemVisibility.Always;
                        if (first)
                        {
                            item.Item.Links[0].BeginGroup = true;
                            first = false;
                        }
                        else
                        {
                            item.Item.Links[0].BeginGroup = false;
                        }
                    }
                    else
                    {
                        item.Item.Visibility = BarItemVisibility.Never;
                        item.Item.Links[0].BeginGroup = false;
                    }
                    item.Item.Enabled = item.Button.CanCall;
                }
            }
        }

        /// <summary>
        /// 刷新功能界面工具按钮是否可用
        /// </summary>
        /// <param name="uc"></param>
        public override void RefreshButtonsEnabled(UserControlBase uc)
        {
            // Updates enabled state whether or not the page is selected; visibility is left as it
            // is.
            if (uc == null || uc.IsDisposed)
            {
                return;
            }
            if (uc.Parent == null || uc.Parent.IsDisposed)
            {
                return;
            }

            TabPageTag tag = uc.Parent.Tag as TabPageTag;
            if (tag == null)
            {
                return;
            }

            foreach (TabPageItem item in tag.Items)
            {
                item.Item.Enabled = item.Button.CanCall;
            }
        }

        /// <summary>
        /// 刷新功能界面工具按钮是否可见
        /// </summary>
        /// <param name="uc"></param>
        public override void RefreshButtonsVisible(UserControlBase uc)
        {
            // Same as RefreshButtons except that enabled state is left alone; only the selected
            // page is changed.
            if (uc == null || uc.IsDisposed)
            {
                return;
            }
            if (uc.Parent == null || uc.Parent.IsDisposed)
            {
                return;
            }

            if (MainTabControl.SelectedTabPage == uc.Parent)
            {
                TabPageTag tag = uc.Parent.Tag as TabPageTag;
                if (tag == null)
                {
                    return;
                }

                bool first = true;
                foreach (TabPageItem item in tag.Items)
                {
                    if (item.Button.CanShow)
                    {
                        item.Item.Visibility = BarItemVisibility.Always;
                        if (first)
                        {
                            item.Item.Links[0].BeginGroup = true;
                            first = false;
                        }
                        else
                        {
                            item.Item.Links[0].BeginGroup = false;
                        }
                    }
                    else
                    {
                        item.Item.Visibility = BarItemVisibility.Never;
                        item.Item.Links[0].BeginGroup = false;
                    }
                }
            }
        }

        /// <summary>
        /// 刷新功能界面的标题
        /// </summary>
        /// <param name="uc"></param>
        public override void RefreshText(UserControlBase uc)
        {
            // Copies the screen's text to its tab caption. The tag's Control is the screen
            // AddTabPage placed on that page.
            if (uc == null || uc.IsDisposed)
            {
                return;
            }
            if (uc.Parent == null || uc.Parent.IsDisposed)
            {
                return;
            }

            TabPageTag tag = uc.Parent.Tag as TabPageTag;
            if (tag == null)
            {
                return;
            }

            uc.Parent.Text = tag.Control.Text;
        }

        /// <summary>
        /// 关闭功能界面
        /// </summary>
        /// <param name="uc"></param>
        public override void Close(UserControlBase uc)
        {
            // Lets a screen close its own page through the same path as the close button,
            // including the changed-content prompt. A screen closed this way during LoadInitialize
            // is what AddTabPage detects through IsDisposed.
            if (uc == null || uc.IsDisposed)
            {
                return;
            }
            if (uc.Parent == null || uc.Parent.IsDisposed)
            {
                return;
            }

            XtraTabPage page = uc.Parent as XtraTabPage;
            if (page == null)
            {
                return;
            }

            CloseTabPage(page);
        }

        #endregion

        #region 时间校正与活动时间

        /// <summary>
        /// UI timer that updates the clock and schedules keep-alive runs.
        /// </summary>
        private System.Windows.Forms.Timer fActiveDevice;
        /// <summary>
        /// Set on the UI thread before a keep-alive thread starts and cleared in that thread's
        /// finally, so at most one keep-alive runs at a time.
        /// </summary>
        private bool fActiveRunning;
        /// <summary>
        /// Start time of the last keep-alive, compared against AppOnline.Current.ActiveInterval.
        /// </summary>
        private DateTime fActiveDateTime;
        /// <summary>
        /// Consecutive failed keep-alives; a successful round trip resets it to 0.
        /// </summary>
        private int fActiveFailures;
        /// <summary>
        /// Once failures exceed 5, that is on the sixth consecutive failure, the tick handler stops
        /// doing anything.
        /// </summary>
        private int fActiveMaxFailures = 5;

        /// <summary>
        /// 保存窗口当前状态(防止自动更新时窗口重新恢复为"正常"状态，而不是有修改数据的最大化窗口状态)
        /// </summary>
        private FormWindowState fLastWindowState = FormWindowState.Maximized;


        /// <summary>
        /// Each tick refreshes the clock. When ActiveInterval has passed since fActiveDateTime and
        /// no task is running, it starts ActiveTask on a background thread.
        /// </summary>
        private void fActiveDevice_Tick(object sender, EventArgs e)
        {
            // Past the failure limit the tick returns at once, leaving ActiveTask's disconnection
            // caption in place. Only a successful ActiveTask resets the count and no new one
            // starts, so the timer stays idle from then on.
            if (fActiveFailures > fActiveMaxFailures)
            {
                return;
            }

            //显示时间
            if (fBarItemDateTime != null)
            {
                // Shows a warning caption when AppOnline reports a correction timeout, otherwise
                // the corrected AppOnline.Now.
                if (AppOnline.HasCorrectionTimeout)
                {
                    fBarItemDateTime.Caption = "长时间未修正时间！";
                }
                else
                {
                    fBarItemDateTime.Caption = string.Format("{0:yyyy-MM-dd HH:mm:ss}", AppOnline.Now);
                }
            }

            //活动设备
            if (fActiveRunning)
            {
                return;
            }

            // With an ActiveInterval of 60 seconds and the last start 45 seconds ago, span is 45
            // seconds and the tick returns; from 60 seconds on, the task starts.
            TimeSpan span = AppOnline.Now - fActiveDateTime;
            if (fActiveRunning || span < AppOnline.Current.ActiveInterval)
            {
                return;
            }

            // The flag and start time are set before the thread starts, so a tick during the call
            // cannot start a second task. The next interval counts from this start, not from
            // completion.
            fActiveRunning = true;
            fActiveDateTime = AppOnline.Now;

            //后台保持活动及时间校正任务
            Thread task = new Thread(ActiveTask);
            // A background thread does not keep the process alive when the application exits.
            task.IsBackground = true;
            task.Start();
        }

        /// <summary>
        /// 活动任务
        /// </summary>
        private void ActiveTask()
        {
            try
            {
                //活动反馈
                DateTime lastTime = AppOnline.Now;
                // lastTime marks the request start. The server time is advanced by the local time
                // spent in the call, so a server time T and a 300 ms round trip give T plus 300
                // ms.
                ClientActive clientActive = new ClientActive();
                clientActive.LastActiveDateTime = AppOnline.Current.LastActiveDateTime;
                ClientActiveResult result = AppService.Invoke<OnlineServiceClient, ClientActiveResult>(AppService.OnlineService, p =>
                {
                    return p.ActiveByClient(clientActive);
                });

                //重新校正时间
                AppOnline.DisableTickEvent();
                // The corrected clock is set while AppOnline's tick event is disabled, then the
                // event is enabled again.
                AppOnline.CorrectNow(result.Now.Add(AppOnline.Now - lastTime));
                AppOnline.EnableTickEvent();

                // Any successful round trip clears the failure count, even when the server reports
                // the client offline.
                fActiveFailures = 0;

                // An offline result ends the task without showing notices.
                if (!result.IsOnline)
                {
                    return;
                }

                // Notices are shown on the UI thread through Invoke, which blocks this thread
                // until the modal dialog closes. fActiveRunning stays true meanwhile, so no new
                // keep-alive starts.
                if (result.SystemNoticeList != null && result.SystemNoticeList.Count > 0)
                {
                    Action action = new Action(delegate()
                    {
                        //窗口当前仅仅最小化而已，仍会执行上述代码，必须恢复窗口到屏幕
                        if (this.WindowState == FormWindowState.Minimized)
                        {
                            //先还原上一次的窗口状态
                            this.WindowState = fLastWindowState;
                        }
                        // A minimized window is first restored to fLastWindowState and then
                        // activated, so the modal notice appears over a visible main window.
                        this.Activate();
                        FormSystemNotice f = new FormSystemNotice(result.SystemNoticeList, result.Now);
                        f.ShowDialog(this);
                    });
                    Invoke(action);
                }
            }
            catch (Exception ex)
            {
                // Failures are counted on this worker thread. On the sixth consecutive one, the
                // caption change is posted with BeginInvoke because bar items belong to the UI
                // thread. Every exception is logged.
                fActiveFailures++;
                if (fActiveFailures > fActiveMaxFailures)
                {
                    BeginInvoke(new Action(delegate()
                    {
                        fBarItemDateTime.Caption = "与服务器断开连接！";
                    }));
                }
                AppLog.Write(ex);
            }
            finally
            {
                // Cleared for success, offline and failure alike, so a later tick can start the
                // next task.
                fActiveRunning = false;
            }
        }

        #endregion

    }
}
