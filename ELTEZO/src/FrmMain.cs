/*
 * Main ribbon window of the application. It builds ribbon pages from the logged-in user's role
 * table, opens each menu entry's module as a tabbed document in the dock panel, and shows user,
 * clock and message text in the status bar. Menu buttons call Dll_Load with the row's module name,
 * caption and bracketed parameters. JYSingleton.DicLoadDll records each open module, so a second
 * click only activates it, and dockPanel_ContentRemoved drops the entry when its tab closes. Skin
 * and ribbon style are kept in Config\Style.ini and Config\RibbonStyle.ini under the startup
 * folder; the two style controls write them and Load reads them back.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using JYBLL;
using JYCommon;
using ELTEZO.View;
using JYKernel;
using JYMethord;
using DevExpress.XtraBars.Localization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using System.Threading;

namespace ELTEZO
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Logger for every message of this form, including each status text passed to ShowMsg.
        /// </summary>
        private static readonly TracerX.Logger Log = TracerX.Logger.GetLogger("FrmMain");
        /// <summary>
        /// Localizer that Load makes active before the skin gallery is filled. For the skins tab
        /// text it replaces the "|DevExpress Style|" segment, delimiters included; every other
        /// string comes from the base localizer unchanged.
        /// </summary>
        public class CastorBarLocalizer : BarLocalizer
        {
            public override string GetLocalizedString(BarString id)
            {
                if (id == BarString.SkinsTabPageText)
                {
                    string skinsText = base.GetLocalizedString(id);
                    return skinsText.Replace("|DevExpress Style|", "|Orion的皮肤|");
                }
                return base.GetLocalizedString(id);
            }
        }
        /// <summary>
        /// LoginUser must already hold the company and system name when the form is constructed,
        /// since both captions are read here once and never refreshed.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // The designer never creates the skin gallery item, so it is made here; LoadMainmenu
            // adds this one instance to the system page each time it runs.
            ribbonGalleryBarItemSkin = new RibbonGalleryBarItem();
            this.barCompany.Caption = LoginUser.Company;
            this.Text = LoginUser.SystemName;
        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Set before LoadMainmenu fills the skin gallery, so the gallery picks up the
                // renamed skin group text.
                BarLocalizer.Active = new CastorBarLocalizer();
                // The skin saved by the gallery is made current before the gallery is built, so
                // it shows checked; the saved ribbon style is restored too.
                string stylefile = Application.StartupPath + "\\Config\\Style.ini";
                // Without the file the default skin stays; with it, the file's first line is taken
                // as the skin name.
                if (File.Exists(stylefile))
                {
                    UserLookAndFeel.Default.SetSkinStyle(ReadStyleName(stylefile));
                }
                GetRibbonStyle();
                // The menu build runs inside a TracerX call scope, so its entry and exit appear in
                // the log.
                using (Log.InfoCall())
                {
                    // true lets rows marked IsAutoLoad open their modules at once; the refresh
                    // button passes false.
                    LoadMainmenu(true);
                }
                timer1.Enabled = true;
            }
            catch (Exception err)
            {
                // Any failure, such as a bad style file or a menu row that throws, ends loading
                // here and is only logged; pages inserted before the failure stay on the ribbon.
                Log.Warn("初始化窗体失败原因:" + err.Message);
            }
        }
        /// <summary>
        /// Rebuilds the ribbon: one page per menu group, one page group per submenu, one button per
        /// function row, then the fixed system page last. A page starts only where MenuGroupName
        /// differs from the previous row's, and a group only where SubMenuName differs from the
        /// previous row of that group. Rows are therefore expected to be ordered by group, then
        /// submenu. A group or submenu that reappears after another one gets a second page or
        /// group.
        /// </summary>
        private void LoadMainmenu(bool showdefault)
        {
            string pregroup_menu = string.Empty;
            string pre__submenu = string.Empty;
            string message = string.Empty;
            // Clearing first makes a refresh replace the pages instead of adding to them; the
            // ribbon then starts collapsed.
            this.ribbon.Pages.Clear();
            this.ribbon.Minimized = true;
            // Insertion index, so pages keep table order and the system page lands after all role
            // pages.
            int pagepos = 0;
            // Menu rows for the current user's authority; only the first table of the returned set
            // is read.
            DataTable lc = new sys_RoleManager().RoleTable("1", LoginUser.Authority).Tables[0];
            for (int i = 0; i < lc.Rows.Count; i++)
            {
                #region menu 主菜单
                if (string.IsNullOrEmpty(pregroup_menu) || pregroup_menu != lc.Rows[i]["MenuGroupName"].ToString())
                {
                    pregroup_menu = lc.Rows[i]["MenuGroupName"].ToString();
                    pre__submenu = string.Empty;
                    DevExpress.XtraBars.Ribbon.RibbonPage page1 = new RibbonPage();
                    // Substring(1) drops the first character, so "1Energy" shows as "Energy"; an
                    // empty group name throws here.
                    page1.Text = pregroup_menu.Substring(1);
                    // Names carry the row index, which keeps page names distinct.
                    page1.Name = "PG_" + i;
                    page1.Image = null;
                    this.ribbon.Pages.Insert(pagepos++, page1);
                    #region 子菜单

                    // Scans the whole table, not only the rows after i, and keeps the rows of this
                    // page's group.
                    for (int j = 0; j < lc.Rows.Count; j++)
                    {
                        if (pregroup_menu == lc.Rows[j]["MenuGroupName"].ToString())
                        {
                            // pre__submenu is reset when a new page starts, so a submenu named like
                            // the last one of the previous page still gets its group here.
                            if (string.IsNullOrEmpty(pre__submenu) || pre__submenu != lc.Rows[j]["SubMenuName"].ToString())
                            {
                                pre__submenu = lc.Rows[j]["SubMenuName"].ToString();
                                RibbonPageGroup group = new RibbonPageGroup();
                                group.Text = pre__submenu.Substring(1);
                                group.Name = "G_" + j;
                                page1.Groups.Add(group);
                                #region 菜单项
                                // Collects every row of this group and submenu wherever it sits in
                                // the table, so a group gets all its buttons at once.
                                for (int k = 0; k < lc.Rows.Count; k++)
                                {
                                    if (pregroup_menu == lc.Rows[k]["MenuGroupName"].ToString() && pre__submenu == lc.Rows[k]["SubMenuName"].ToString())
                                    {
                                        DevExpress.XtraBars.BarButtonItem button1 = new DevExpress.XtraBars.BarButtonItem();
                                        button1.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                                        // Ico is the key of the button's large image in
                                        // AppImageInfo.DicImage.
                                        button1.LargeGlyph = AppImageInfo.DicImage[lc.Rows[k]["Ico"].ToString()];
                                        button1.Name = "btn_" + lc.Rows[k]["ID"].ToString();
                                        button1.Caption = lc.Rows[k]["FunctionName"].ToString().Substring(1);
                                        // FrmUrl is the module name Dll_Load opens; it is trimmed
                                        // only when the button is clicked.
                                        button1.Tag = lc.Rows[k]["FrmUrl"].ToString();
                                        // Remark becomes the parameter array: "]" is removed and
                                        // the rest split on "[". So "[A][B]" becomes "[A[B" and
                                        // gives "", "A", "B", with an empty first element whenever
                                        // Remark starts with "["; a Remark without brackets gives
                                        // a one-element array.
                                        string methordparam = lc.Rows[k]["Remark"].ToString().Replace("]", "");
                                        string[] param = methordparam.Split('[');
                                        // button1 and param are declared inside the loop, so each
                                        // handler captures its own button and parameters.
                                        button1.ItemClick += (sender, e) =>
                                        {
                                            Dll_Load(button1.Tag.ToString().Trim(), button1.Caption, param);
                                        };
                                        group.ItemLinks.Add(button1);

                                        // Auto-load rows open as soon as their button is built,
                                        // but only when showdefault is true, so a refresh does not
                                        // reopen them.
                                        if (lc.Rows[k]["IsAutoLoad"].ToString() == "Y")
                                        {
                                            if (showdefault)
                                            {
                                                Dll_Load(button1.Tag.ToString().Trim(), button1.Caption, param);

                                            }
                                        }

                                    }
                                }
                                #endregion
                            }

                        }

                    }
                    #endregion

                }
                #endregion
            }

            #region 系统设置菜单
            // Fixed system page, added after the role pages whatever the user's authority.
            DevExpress.XtraBars.Ribbon.RibbonPage pageDefault = new RibbonPage();
            pageDefault.Text = "系统默认";
            pageDefault.Name = "PG_D1";
            pageDefault.Image = null;
            this.ribbon.Pages.Insert(pagepos++, pageDefault);

            RibbonPageGroup group1 = new RibbonPageGroup();
            group1.Text = "选择皮肤";
            group1.Name = "G_D1";
            pageDefault.Groups.Add(group1);
            // The handler saves the checked skin to Style.ini, which Load reads at the next start.
            ribbonGalleryBarItemSkin.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItemSkin_GalleryItemClick);
            group1.ItemLinks.Add(ribbonGalleryBarItemSkin);
            // Filled after Load has set BarLocalizer.Active, so the skin group text comes from
            // CastorBarLocalizer.
            SkinHelper.InitSkinGallery(ribbonGalleryBarItemSkin, true);
            DevExpress.XtraBars.BarButtonItem barButtonItemChangeStyle = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemChangeStyle.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemChangeStyle.LargeGlyph = AppImageInfo.DicImage["s8.png"];
            barButtonItemChangeStyle.Name = "button1_2";
            barButtonItemChangeStyle.Caption = "外观风格";
            barButtonItemChangeStyle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemChangeStyle_ItemClick);
            group1.ItemLinks.Add(barButtonItemChangeStyle);

            RibbonPageGroup group2 = new RibbonPageGroup();
            group2.Text = "用户安全";
            group2.Name = "G_D2";
            pageDefault.Groups.Add(group2);

            DevExpress.XtraBars.BarButtonItem barButtonItemChangePwd = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemChangePwd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemChangePwd.LargeGlyph = AppImageInfo.DicImage["Modify key.png"];
            barButtonItemChangePwd.Name = "btn_1";
            barButtonItemChangePwd.Caption = "修改密码";
            barButtonItemChangePwd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemChangePwd_ItemClick);

            DevExpress.XtraBars.BarButtonItem barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemSave.LargeGlyph = AppImageInfo.DicImage["db3.png"];
            barButtonItemSave.Name = "btn_2";
            barButtonItemSave.Caption = "数据备份";
            barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);

            DevExpress.XtraBars.BarButtonItem barButtonItemRecover = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemRecover.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemRecover.LargeGlyph = AppImageInfo.DicImage["db5.png"];
            barButtonItemRecover.Name = "btn_3";
            barButtonItemRecover.Caption = "数据恢复";
            barButtonItemRecover.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecover_ItemClick);

            DevExpress.XtraBars.BarButtonItem barButtonItemSerial = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSerial.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemSerial.LargeGlyph = AppImageInfo.DicImage["Serial.png"];
            barButtonItemSerial.Name = "btn_4";
            barButtonItemSerial.Caption = "通讯设定";
            barButtonItemSerial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSerial_ItemClick);

            group2.ItemLinks.Add(barButtonItemChangePwd);
            group2.ItemLinks.Add(barButtonItemSave);
            group2.ItemLinks.Add(barButtonItemRecover);
            group2.ItemLinks.Add(barButtonItemSerial);

            RibbonPageGroup group3 = new RibbonPageGroup();
            group3.Text = "用户安全";
            group3.Name = "G_D3";
            pageDefault.Groups.Add(group3);

            DevExpress.XtraBars.BarButtonItem barButtonItemRefrushmenu = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemRefrushmenu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemRefrushmenu.LargeGlyph = AppImageInfo.DicImage["database_refresh.png"];
            barButtonItemRefrushmenu.Name = "button3_1";
            barButtonItemRefrushmenu.Caption = "刷新";
            barButtonItemRefrushmenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefrushmenu_ItemClick);

            DevExpress.XtraBars.BarButtonItem barButtonItemLog = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemLog.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemLog.LargeGlyph = AppImageInfo.DicImage["database_refresh.png"];
            barButtonItemLog.Name = "button3_2";
            barButtonItemLog.Caption = "日志";
            barButtonItemLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLog_ItemClick);

            DevExpress.XtraBars.BarButtonItem barButtonItemRegister = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemRegister.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemRegister.LargeGlyph = AppImageInfo.DicImage["Secrecy.png"];
            barButtonItemRegister.Name = "button3_3";
            barButtonItemRegister.Caption = "注册";
            barButtonItemRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRegister_ItemClick);

            DevExpress.XtraBars.BarButtonItem barButtonExit = new DevExpress.XtraBars.BarButtonItem();
            barButtonExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonExit.LargeGlyph = AppImageInfo.DicImage["exit2_.png"];
            barButtonExit.Name = "button3_4";
            barButtonExit.Caption = "退出";
            barButtonExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExit_ItemClick);

            group3.ItemLinks.Add(barButtonItemRefrushmenu);
            group3.ItemLinks.Add(barButtonItemLog);
            group3.ItemLinks.Add(barButtonItemRegister);
            group3.ItemLinks.Add(barButtonExit);
            #endregion

        }
        #region 系统相关
        /// <summary>
        /// Logs the text and shows it in the status bar after a separator; each call replaces the
        /// previous message.
        /// </summary>
        public void ShowMsg(string p)
        {
            Log.Info(p);
            tsMsg.Caption = "     ||     " + p;
        }
        /// <summary>
        /// Opens a module as a document tab, or brings it forward if it is already open. DicLoadDll
        /// holds open modules by name without the .dll extension. A module not yet open comes from
        /// the DicPugins cache if present, otherwise from CPUtility.LoadDll. It is added to
        /// DicLoadDll only after Show succeeds. Exceptions are logged and shown in the status bar
        /// rather than raised to the menu.
        /// </summary>
        public void Dll_Load(string strdllname, String frmname, string[] param)
        {
            try
            {
                ShowMsg(string.Format("加载{0}:{1}", frmname, strdllname));
                // The extension is dropped whatever its case, so "X.DLL" loads as "X"; a name
                // shorter than four characters is kept as it is.
                if (strdllname.EndsWith(".DLL", StringComparison.OrdinalIgnoreCase))
                {
                    strdllname = strdllname.Substring(0, strdllname.Length - 4);
                }

                // An empty FrmUrl, or one that was only ".dll", opens nothing; the start message
                // has already been shown.
                if (string.IsNullOrEmpty(strdllname)) return;
                if (!JYSingleton.DicLoadDll.ContainsKey(strdllname))
                {
                    IPugins pugins;
                    if (JYSingleton.DicPugins.ContainsKey(strdllname))
                    {
                        pugins = JYSingleton.DicPugins[strdllname];
                    }
                    else
                    {
                        pugins = CPUtility.LoadDll(strdllname);
                    }

                    // A module that could not be loaded is neither kept nor reported as loaded,
                    // so the next click tries again.
                    if (pugins == null)
                    {
                        ShowMsg("加载" + frmname + "失败");
                        return;
                    }
                    // Docked as a document in the dock panel and given the menu caption and the
                    // Remark parameters.
                    pugins.Show(this.dockPanel, DockState.Document, frmname, param);

                    JYSingleton.DicLoadDll.Add(strdllname, pugins);
                    ShowMsg(string.Format("加载{0}成功", frmname));
                    Log.Info("加载窗体【" + frmname + "】成功");

                }
                else
                {
                    // Already open: the existing document is activated and no second copy is made.
                    JYSingleton.DicLoadDll[strdllname].Activate();
                }
            }
            catch (Exception err)
            {
                Log.Error("加载窗体【" + frmname + "】失败" + err.Message);
                ShowMsg("加载" + frmname + "失败");
            }
        }
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering Yes closes this main form, which ends the whole application. No cancels the
            // close.
            DialogResult dr = MessageBox.Show("Do you want to quit this system?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                e.Cancel = false;
                Log.Info("系统退出");
            }
            else
            {
                Log.Info("系统退出取消");
                e.Cancel = true;
            }
        }
        #endregion

        #region "系统设置"

        /// <summary>
        /// Opens the password dialog modally; errors are only logged as warnings.
        /// </summary>
        private void barButtonItemChangePwd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmPassword frmp = new FrmPassword();
                frmp.ShowDialog();
            }
            catch (Exception err)
            {
                Log.Warn("更改密码失败原因:" + err.Message);
            }
        }

        /// <summary>
        /// After the backup dialog closes, whatever its result, "Init" is passed to SysRun and the
        /// UI thread waits 100 ms before returning.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmDBBackup frmp = new FrmDBBackup();
                frmp.ShowDialog();
                SysRun.AddOprParam("Init");
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception err)
            {
                Log.Warn("数据库备份失败原因:" + err.Message);
            }
        }

        /// <summary>
        /// Same sequence as the backup button, with the restore dialog.
        /// </summary>
        private void barButtonItemRecover_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmDataRevert fm = new FrmDataRevert();
                fm.ShowDialog();
                SysRun.AddOprParam("Init");
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception err)
            {
                Log.Warn("数据库还原失败原因:" + err.Message);
            }
        }

        /// <summary>
        /// Same sequence as the backup button, with the communication settings dialog.
        /// </summary>
        private void barButtonItemSerial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmPortSet fm = new FrmPortSet();
                fm.ShowDialog();
                SysRun.AddOprParam("Init");
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception err)
            {
                Log.Warn("串口参数设定错误原因：" + err.Message);
            }
        }
        private void barButtonItemLock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the menu without auto-opening modules. The image table is initialized first
        /// because LoadMainmenu looks up every button's glyph in AppImageInfo.DicImage.
        /// </summary>
        private void barButtonItemRefrushmenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                AppImageInfo.Initializer();
                SysRun.AddOprParam("Init");
                System.Threading.Thread.Sleep(100);
                LoadMainmenu(false);
            }
            catch (Exception err)
            {
                Log.Warn("刷新所有失败原因:" + err.Message);
            }
        }

        private void barButtonItemLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process pro = new Process();
            try
            {
                // The viewer executable is started directly, without the shell; CreateNoWindow
                // only suppresses a console window.
                pro.StartInfo.UseShellExecute = false;
                pro.StartInfo.FileName = Path.Combine("JYPlug-in", "TracerX-Viewer.exe");
                pro.StartInfo.CreateNoWindow = true;
                pro.Start();
            }
            catch (Exception err)
            {
                Log.Warn("打开日志浏览失败原因:" + err.Message);
            }
            // Releases the handle only; the viewer keeps running.
            pro.Dispose();
        }

        /// <summary>
        /// Modal registration dialog followed by a 100 ms wait; unlike the backup buttons, nothing
        /// is passed to SysRun.
        /// </summary>
        private void barButtonItemRegister_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmRegister fr = new FrmRegister();
                fr.ShowDialog();
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception err)
            {
                Log.Warn("注册失败原因:" + err.Message);
            }
        }
        /// <summary>
        /// Close goes through FrmMain_FormClosing, so the user confirms before the application
        /// ends.
        /// </summary>
        private void barButtonExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                Log.Warn("系统退出失败原因:" + err.Message);
            }
        }


        /// <summary>
        /// Saves the checked skin's caption as Style.ini, whose first line Load passes to
        /// SetSkinStyle at the next start. GetCheckedItems()[0] needs one checked item; a null
        /// caption is written as an empty string.
        /// </summary>
        private void ribbonGalleryBarItemSkin_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            File.Delete(Application.StartupPath + "\\Config\\Style.ini");
            FilesOperate.writeFile(Application.StartupPath + "\\Config\\Style.ini", this.ribbonGalleryBarItemSkin.Gallery.GetCheckedItems()[0].Caption ?? "");
        }

        /// <summary>
        /// Steps the ribbon style index by one modulo 7, so 0 becomes 1 and 6 wraps to 0. The new
        /// style is applied at once and saved to RibbonStyle.ini for GetRibbonStyle at the next
        /// start.
        /// </summary>
        private void barButtonItemChangeStyle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int i = (int)ribbon.RibbonStyle;
            i++;
            i = i % 7;
            ribbon.RibbonStyle = (RibbonControlStyle)i;
            FilesOperate.writeFile(Application.StartupPath + "\\Config\\RibbonStyle.ini", i.ToString());
        }

        /// <summary>
        /// Applies the saved ribbon style, first writing "0" if RibbonStyle.ini is missing. The
        /// first line is converted to an integer and taken modulo 7, so a stored 9 gives style 2.
        /// An empty file reads as null, which Convert.ToInt32 turns into 0, and non-numeric text
        /// throws to Load's catch.
        /// </summary>
        private void GetRibbonStyle()
        {
            int resindex = 0;
            string filename = Application.StartupPath + "\\Config\\RibbonStyle.ini";

            if (!File.Exists(filename))
            {
                FilesOperate.writeFile(filename, resindex.ToString());
            }
            resindex = Convert.ToInt32(ReadStyleName(filename));
            RibbonControlStyle st = (RibbonControlStyle)(resindex % 7);
            ribbon.RibbonStyle = st;
        }

        /// <summary>
        /// Returns only the first line, or null when the file is empty; the file must exist, which
        /// both callers check first.
        /// </summary>
        public string ReadStyleName(string FileName)
        {
            string ini_String = "";
            using (StreamReader file = new StreamReader(FileName))
            {
                ini_String = file.ReadLine();
            }
            return ini_String;
        }

        /// <summary>
        /// Runs when a tab leaves the dock panel; it disposes and forgets the matching DicLoadDll
        /// entry, so the next menu click loads the module again. The key is the ProductName of the
        /// assembly holding the closed form, so cleanup happens only when that equals the name
        /// Dll_Load stored.
        /// </summary>
        private void dockPanel_ContentRemoved(object sender, DockContentEventArgs e)
        {
            string key = e.Content.DockHandler.Form.ProductName;
            if (JYSingleton.DicLoadDll.ContainsKey(key))
            {
                JYSingleton.DicLoadDll[key].Dispose();
                JYSingleton.DicLoadDll.Remove(key);
            }

        }

        #endregion

        /// <summary>
        /// Runs every second, since the designer enables timer2 with a 1000 ms interval. Shows the
        /// time between LoginUser.WorkBeginTime and now: a start of 08:00:00 and a time of 09:30:15
        /// the next day show 1天1小时30分钟15秒.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            tsUser.Caption = "     ||     当前登录用户：" + LoginUser.UserID + "     ||     登录时间：" + LoginUser.WorkBeginTime + "    ||       系统当前时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "   ||   您已工作：";
            // Now is formatted to whole seconds and parsed back, which drops milliseconds before
            // subtracting.
            string strCurDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            DateTime dt1, dt2;
            dt1 = Convert.ToDateTime(LoginUser.WorkBeginTime);
            dt2 = Convert.ToDateTime(strCurDateTime);
            TimeSpan begin = new TimeSpan(dt1.Ticks);
            TimeSpan end = new TimeSpan(dt2.Ticks);
            TimeSpan subT = end.Subtract(begin);
            // Duration makes the span positive, so a begin time later than now still shows a
            // non-negative count.
            TimeSpan pubT = subT.Duration();
            this.tsCountTime.Caption = pubT.Days + "天" + pubT.Hours +
            "小时" + pubT.Minutes + "分钟" + pubT.Seconds + "秒";


        }
    }
}
