/*
 * Runs the application's MDI main window: it lays out menus by client type, opens query and
 * dictionary windows as single-instance MDI children, and switches look-and-feel styles and skins.
 * The constructor hides existing style links, then SetupMenu fills two parallel style submenus
 * with identical style and skin entries; the check-state and visibility helpers choose between
 * them by testing whether the client type is OperationIntergrated or PersonIntergrated. On load
 * the form starts a background heartbeat to the user-rights web service, applies localization,
 * refreshes local caches, opens the main query window and may show a service-expiry reminder. The
 * first time a child form's bar manager merges into this one, custom query buttons are built from
 * a menu table and linked into the query submenus and the toolbar. Closing asks for confirmation,
 * logs the user out and then kills the process.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using System.IO;

using DevExpress.XtraBars;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.WXPaint;

using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTAUserRightService = GTA.ZENVOVEL.SERVICE.RalleMex.GTAUserRightService;
using LogWriteService = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using System.Configuration;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;

using GTA.ZENVOVEL.UI.UClientUI.Properties;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    public class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// menu_selection1, menu_system1, menu_selection_single1 and menu_tool_UIStyle1 start
        /// hidden in InitializeComponent. For the two integrated client types, SetupMenu shows them
        /// in place of menu_selection, menu_tool, menu_selection_single and menu_tool_UIStyle.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem menu_selection1;
        private DevExpress.XtraBars.BarButtonItem menu_selection_single;
        private DevExpress.XtraBars.BarSubItem menu_selection_custom;
        private DevExpress.XtraBars.BarButtonItem menu_selection_custom_stock;
        private DevExpress.XtraBars.BarButtonItem menu_selection_custom_fund;
        private DevExpress.XtraBars.BarButtonItem menu_selection_custom_bond;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem menu_exit;
        private DevExpress.XtraBars.BarSubItem menu_window;
        private DevExpress.XtraBars.BarSubItem menu_tool;
        private DevExpress.XtraBars.BarSubItem menu_help;
        private DevExpress.XtraBars.BarButtonItem menu_window_cascade;
        private DevExpress.XtraBars.BarButtonItem menu_window_tabMdi;
        private DevExpress.XtraBars.BarButtonItem menu_window_tilehorizontal;
        private DevExpress.XtraBars.BarButtonItem menu_window_tilevertical;
        private DevExpress.XtraBars.BarButtonItem menu_window_closeall;
        private DevExpress.XtraBars.BarMdiChildrenListItem menu_window_mdichildlist;
        private DevExpress.XtraBars.BarSubItem menu_tool_UIStyle;
        private DevExpress.XtraBars.BarButtonItem menu_tool_option;
        private DevExpress.XtraBars.BarButtonItem menu_help_center;
        private DevExpress.XtraBars.BarButtonItem menu_help_update;
        private DevExpress.XtraBars.BarButtonItem menu_help_support;
        private DevExpress.XtraBars.BarButtonItem menu_help_about;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarSubItem menu_tool_UILanguage;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_default;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_winxp;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_offxp;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_off2k;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_off2k3;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_caramel;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_taw;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_ls;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_coffie;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_stardust;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_go;
        private DevExpress.XtraBars.BarButtonItem menu_tool_UIStyle_mt;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarListItem menu_tool_externToolList;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarLargeButtonItem itemUserInfo;
        private DevExpress.XtraBars.BarButtonItem menu_Help_IntroduceManage;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarLargeButtonItem menu_tool_server;
        private DevExpress.XtraBars.BarSubItem menu_system1;
        private DevExpress.XtraBars.BarButtonItem menu_selection_single1;
        private DevExpress.XtraBars.BarSubItem menu_tool_UIStyle1;
        private DevExpress.XtraBars.BarSubItem menu_selection;
        private DevExpress.XtraBars.BarButtonItem menu_system99;

        /// <summary>
        /// True until the first bar-manager merge; barManager_Merge reads and clears it so
        /// LoadChildMenu builds the custom query buttons only once, however many child forms merge
        /// later.
        /// </summary>
        private bool m_IsInit = true;
        public FrmMain()
        {
            InitializeComponent();

            // Every link the two style submenus hold at this point is hidden before SetupMenu
            // runs; doing this afterwards would also hide the style and skin entries that
            // SetupMenu adds.
            foreach (BarItemLink link in this.menu_tool_UIStyle.ItemLinks)
            {
                link.Item.Visibility = BarItemVisibility.Never;
            }
            foreach (BarItemLink link in this.menu_tool_UIStyle1.ItemLinks)
            {
                link.Item.Visibility = BarItemVisibility.Never;
            }
            this.SetupMenu();
        }

        /// <summary>
        /// Handles the designer style buttons default, winxp, offxp, off2k and off2k3. The clicked
        /// button's Description becomes the bar paint style name, the controller's style defaults
        /// are reset, and the global look and feel is set back to its default style before this
        /// button is marked as the pressed one.
        /// </summary>
        private void menu_tool_UIStyle_us_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.barManager.GetController().PaintStyleName = ((BarButtonItem)e.Item).Description;
            this.barManager.GetController().ResetStyleDefaults();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetDefaultStyle();
            this.SetSkinCheck((BarButtonItem)e.Item);
        }

        /// <summary>
        /// Skin buttons pass their Description to SetSkinStyle as the skin name and switch the bars
        /// to the "Skin" paint style, then mark this button as the pressed one.
        /// </summary>
        private void menu_tool_UIStyle_usSkin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(((BarButtonItem)e.Item).Description);
            this.barManager.GetController().PaintStyleName = "Skin";
            this.SetSkinCheck((BarButtonItem)e.Item);
        }

        /// <summary>
        /// Radio-style check: each button linked in the submenu that the current client type shows
        /// is released, then only the given one is pressed. Each linked item is cast to
        /// BarButtonItem, so any other item kind in LinksPersistInfo would raise
        /// InvalidCastException.
        /// </summary>
        private void SetSkinCheck(DevExpress.XtraBars.BarButtonItem bi)
        {
            int clientType = UserDataConfig.Instance.GetClientType();
            if (clientType == (int)FuncationType.OperationIntergrated || clientType == (int)FuncationType.PersonIntergrated)
            {
                foreach (LinkPersistInfo info in this.menu_tool_UIStyle1.LinksPersistInfo)
                {
                    ((BarButtonItem)info.Item).Down = false;
                }
            }
            else
            {
                foreach (LinkPersistInfo info in this.menu_tool_UIStyle.LinksPersistInfo)
                {
                    ((BarButtonItem)info.Item).Down = false;
                }
            }
            bi.Down = true;
        }
        /// <summary>
        /// Sets Down on each button of the active style submenu to whether its Description equals
        /// skinName exactly (ordinal, case-sensitive), so no button stays pressed when nothing
        /// matches.
        /// </summary>
        private void SetSkinCheck(string skinName)
        {
            int clientType = UserDataConfig.Instance.GetClientType();
            if (clientType == (int)FuncationType.OperationIntergrated || clientType == (int)FuncationType.PersonIntergrated)
            {
                foreach (LinkPersistInfo info in this.menu_tool_UIStyle1.LinksPersistInfo)
                {
                    ((BarButtonItem)info.Item).Down = ((BarButtonItem)info.Item).Description == skinName;
                }
            }
            else
            {
                foreach (LinkPersistInfo info in this.menu_tool_UIStyle.LinksPersistInfo)
                {
                    ((BarButtonItem)info.Item).Down = ((BarButtonItem)info.Item).Description == skinName;
                }
            }
        }
        /// <summary>
        /// Re-entrancy guard for ChangedController: it is true only while
        /// ForceDefaultLookAndFeelChanged runs, so if that call leads back into the handler, the
        /// nested call returns at once.
        /// </summary>
        private bool skinProcessing;

        private void ChangedController(object sender, EventArgs e)
        {
            if (this.skinProcessing)
                return;
            string _controllerName = this.barManager.GetController().PaintStyleName;
            // A substring test: form skins are turned on when the paint style name occurs inside
            // "DefaultSkin". For example "Skin" is found at index 7 and enables them, while
            // "Office2003" gives -1 and disables them.
            if ("DefaultSkin".IndexOf(_controllerName) >= 0)
                SkinManager.EnableFormSkins();
            else
                SkinManager.DisableFormSkins();
            this.skinProcessing = true;
            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
            this.skinProcessing = false;
        }

        /// <summary>
        /// Hook for derived forms, called by SetupMenu after the style and skin entries exist; the
        /// base version refreshes the style submenu's visibility and the enabled state of its
        /// entries.
        /// </summary>
        protected virtual void AddItems()
        {
            this.InitLookAndFeelMenu();
        }

        /// <summary>
        /// Only CheckBarItemWithStyle entries whose LookAndFeelStyle is Skin are touched, and they
        /// are enabled exactly when Painter.ThemesEnabled is true. Plain CheckBarItem skin entries
        /// and entries of other styles keep their Enabled value, and nothing happens while
        /// defaultLookAndFeel1 is null.
        /// </summary>
        protected virtual void InitLookAndFeelEnabled()
        {
            if (this.defaultLookAndFeel1 != null)
            {
                int clientType = UserDataConfig.Instance.GetClientType();
                if (clientType == (int)FuncationType.OperationIntergrated || clientType == (int)FuncationType.PersonIntergrated)
                {
                    foreach (BarItemLink link in this.menu_tool_UIStyle1.ItemLinks)
                    {
                        CheckBarItemWithStyle item = link.Item as CheckBarItemWithStyle;
                        if (item != null && item.LookAndFeelStyle == LookAndFeelStyle.Skin)
                        {
                            item.Enabled = Painter.ThemesEnabled;
                        }
                    }
                }
                else
                {
                    foreach (BarItemLink link in this.menu_tool_UIStyle.ItemLinks)
                    {
                        CheckBarItemWithStyle item = link.Item as CheckBarItemWithStyle;
                        if (item != null && item.LookAndFeelStyle == LookAndFeelStyle.Skin)
                        {
                            item.Enabled = Painter.ThemesEnabled;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds both style submenus with the same entries, so whichever one is visible offers the
        /// same choices. It then wires their popup refresh, lets AddItems run and finally applies
        /// the integrated-client layout. The click handlers compare each entry's Name against
        /// "Style3D", "Office2003" and the skin names passed here.
        /// </summary>
        private void SetupMenu()
        {
            // LanageType 1 picks the Chinese captions and any other value picks the English ones;
            // only the captions differ between the branches.
            if (UserDataConfig.Instance.LanageType == 1)
            {
                this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItemWithStyle(this.barManager, "经典风格", "Style3D", new ItemClickEventHandler(this.OnSwitchStyle_Click), ActiveLookAndFeelStyle.Style3D, LookAndFeelStyle.Style3D));
                this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItemWithStyle(this.barManager, "典雅庄重", "Office2003", new ItemClickEventHandler(this.OnSwitchStyle_Click), ActiveLookAndFeelStyle.Office2003, LookAndFeelStyle.Office2003));

                this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItemWithStyle(this.barManager, "经典风格", "Style3D", new ItemClickEventHandler(this.OnSwitchStyle_Click), ActiveLookAndFeelStyle.Style3D, LookAndFeelStyle.Style3D));
                this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItemWithStyle(this.barManager, "典雅庄重", "Office2003", new ItemClickEventHandler(this.OnSwitchStyle_Click), ActiveLookAndFeelStyle.Office2003, LookAndFeelStyle.Office2003));
            }
            else
            {
                this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItemWithStyle(this.barManager, "Classical", "Style3D", new ItemClickEventHandler(this.OnSwitchStyle_Click), ActiveLookAndFeelStyle.Style3D, LookAndFeelStyle.Style3D));
                this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItemWithStyle(this.barManager, "Elegant", "Office2003", new ItemClickEventHandler(this.OnSwitchStyle_Click), ActiveLookAndFeelStyle.Office2003, LookAndFeelStyle.Office2003));

                this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItemWithStyle(this.barManager, "Classical", "Style3D", new ItemClickEventHandler(this.OnSwitchStyle_Click), ActiveLookAndFeelStyle.Style3D, LookAndFeelStyle.Style3D));
                this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItemWithStyle(this.barManager, "Elegant", "Office2003", new ItemClickEventHandler(this.OnSwitchStyle_Click), ActiveLookAndFeelStyle.Office2003, LookAndFeelStyle.Office2003));
            }
            
            this.AddSkinNames();
            this.menu_tool_UIStyle.Popup += new EventHandler(this.OnPopupLookAndFeel);
            this.menu_tool_UIStyle1.Popup += new EventHandler(this.OnPopupLookAndFeel);

            AddItems();

            // For the two integrated client types, the designer's default menus are swapped for
            // their hidden "1" counterparts, and the support and language items are hidden. Other
            // client types keep the designer layout, where the "1" items stay hidden.
            int clientdata = UserDataConfig.Instance.GetClientType();
            if (clientdata == (int)FuncationType.OperationIntergrated || clientdata == (int)FuncationType.PersonIntergrated)
            {
                this.menu_selection_single1.Caption = "综合查询";
                this.menu_Help_IntroduceManage.Caption = "数据字典";

                this.menu_help_support.Visibility = BarItemVisibility.Never;
                this.menu_tool_UILanguage.Visibility = BarItemVisibility.Never;

                this.menu_selection_single.Visibility = BarItemVisibility.Never;
                this.menu_selection_single1.Visibility = BarItemVisibility.Always;

                this.menu_tool_UIStyle.Visibility = BarItemVisibility.Never;
                this.menu_tool_UIStyle1.Visibility = BarItemVisibility.Always;

                this.menu_selection.Visibility = BarItemVisibility.Never;
                this.menu_tool.Visibility = BarItemVisibility.Never;

                this.menu_selection1.Visibility = BarItemVisibility.Always;
                this.menu_system1.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Adds entries only for the five skins named here, in the order SkinManager.Default.Skins
        /// lists them. Any other registered skin gets no entry, and a named skin that is not
        /// registered gets none either. Each entry is created twice, one object per submenu, and is
        /// bound to OnSwitchSkin with ActiveLookAndFeelStyle.WindowsXP.
        /// </summary>
        private void AddSkinNames()
        {
            foreach (SkinContainer cnt in SkinManager.Default.Skins)
            {
                // The language test sits inside the loop, so it is evaluated once per registered
                // skin; the two branches differ only in the captions.
                if (UserDataConfig.Instance.LanageType == 1)
                {
                    if (cnt.SkinName == "Caramel")
                    {
                        this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItem(this.barManager, "怀旧情调", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                        this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItem(this.barManager, "怀旧情调", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                    }
                    else if (cnt.SkinName == "Money Twins")
                    {
                        this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItem(this.barManager, "海洋之星", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                        this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItem(this.barManager, "海洋之星", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                    }
                    else if (cnt.SkinName == "Lilian")
                    {
                        this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItem(this.barManager, "紫色水晶", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                        this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItem(this.barManager, "紫色水晶", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                    }
                    else if (cnt.SkinName == "The Asphalt World")
                    {
                        this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItem(this.barManager, "时尚潮流", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                        this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItem(this.barManager, "时尚潮流", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                    }
                    else if (cnt.SkinName == "Black")
                    {
                        this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItem(this.barManager, "玄之魅影", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                        this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItem(this.barManager, "玄之魅影", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                    }
                }
                else
                {
                    if (cnt.SkinName == "Caramel")
                    {
                        this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItem(this.barManager, "Nostalgic", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                        this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItem(this.barManager, "Nostalgic", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                    }
                    else if (cnt.SkinName == "Money Twins")
                    {
                        this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItem(this.barManager, "Oceanic", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                        this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItem(this.barManager, "Oceanic", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                    }
                    else if (cnt.SkinName == "Lilian")
                    {
                        this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItem(this.barManager, "Purple", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                        this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItem(this.barManager, "Purple", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                    }
                    else if (cnt.SkinName == "The Asphalt World")
                    {
                        this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItem(this.barManager, "Fashionable", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                        this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItem(this.barManager, "Fashionable", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                    }
                    else if (cnt.SkinName == "Black")
                    {
                        this.menu_tool_UIStyle.ItemLinks.Add(new CheckBarItem(this.barManager, "Gray", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                        this.menu_tool_UIStyle1.ItemLinks.Add(new CheckBarItem(this.barManager, "Gray", cnt.SkinName, new ItemClickEventHandler(this.OnSwitchSkin), ActiveLookAndFeelStyle.WindowsXP));
                    }
                }
            }
        }
        /// <summary>
        /// True only when the current look-and-feel style equals the given one, the Windows XP
        /// theme is not in use and Mixed is false. For example, with style Skin and
        /// UseWindowsXPTheme off, AvailableStyle(Skin) is true and AvailableStyle(Style3D) is
        /// false.
        /// </summary>
        private bool AvailableStyle(LookAndFeelStyle style)
        {
            return (this.defaultLookAndFeel1.LookAndFeel.Style == style) && !this.UsingXP && !this.Mixed;
        }

        /// <summary>
        /// The XP theme counts only when the look and feel asks for it and the system has themes
        /// enabled; either one alone gives false.
        /// </summary>
        private bool UsingXP
        {
            get
            {
                return this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme && Painter.ThemesEnabled;
            }
        }
        /// <summary>
        /// Always false here, so AvailableStyle and the popup check marks depend only on the style
        /// and the XP theme unless a derived form overrides this.
        /// </summary>
        protected virtual bool Mixed
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Recomputes check marks each time a style submenu opens, so they follow the current look
        /// and feel even when it was changed elsewhere. For example, with style Skin, SkinName
        /// "Money Twins" and no XP theme, only the plain entry named "Money Twins" gets a check.
        /// </summary>
        private void OnPopupLookAndFeel(object sender, EventArgs e)
        {
            try
            {
                BarSubItem item = sender as BarSubItem;
                // Nothing is refreshed when the sender is not a BarSubItem or no look-and-feel
                // component is set.
                if ((item != null) && (this.defaultLookAndFeel1 != null))
                {
                    foreach (BarItemLink link in item.ItemLinks)
                    {
                        // CheckBarItemWithStyle is tested first, so an entry that passes both type
                        // tests takes only this branch. Skin-style entries here are checked when
                        // the XP theme is in use; other styles are checked when they are the
                        // active style.
                        if (link.Item is CheckBarItemWithStyle)
                        {
                            CheckBarItemWithStyle item2 = link.Item as CheckBarItemWithStyle;
                            if (item2 != null)
                            {
                                if (item2.LookAndFeelStyle == LookAndFeelStyle.Skin)
                                {
                                    item2.Checked = this.UsingXP && !this.Mixed;
                                }
                                else
                                {
                                    item2.Checked = this.AvailableStyle(item2.LookAndFeelStyle);
                                }
                            }
                        }
                        else if (link.Item is CheckBarItem)
                        {
                            CheckBarItem item3 = link.Item as CheckBarItem;
                            if (item3 != null)
                            {
                                // A plain entry is checked only when the active style is Skin and
                                // its Name equals the current SkinName.
                                item3.Checked = (this.AvailableStyle(LookAndFeelStyle.Skin) && (this.defaultLookAndFeel1.LookAndFeel.SkinName == link.Item.Name));
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Failures are written through a text trace listener only and are not rethrown, so
                // the submenu still opens with whatever check marks were set before the error.
                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity entity1 = manage.CreateErrorLog("皮肤菜单切换", "OnPopupLookAndFeel",
                    EnumLogType.Operate, EnumLogLevel.High,
                    exp.ToString(), string.Empty, "皮肤菜单切换异常", string.Empty);
                manage.Wirte(entity1);
            }
        }

        /// <summary>
        /// Toggles form skinning: allowed form skins are turned off, otherwise they are turned on,
        /// and the default look-and-feel change is raised afterwards so the new setting is applied.
        /// </summary>
        protected virtual void OnSwitchFormSkinStyle_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SkinManager.AllowFormSkins)
            {
                SkinManager.DisableFormSkins();
            }
            else
            {
                SkinManager.EnableFormSkins();
            }
            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
        }

        private void OnSwitchSkin(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // OnSwitchStyle_Click runs first and applies the entry's style. Because
                // SetSkinStyle with the entry's Name comes after it, the skin named by the clicked
                // entry is the one left in effect.
                OnSwitchStyle_Click(sender, e);
                if (this.defaultLookAndFeel1 != null)
                {
                    this.defaultLookAndFeel1.LookAndFeel.SetSkinStyle(((CheckBarItem)e.Item).Name);
                }
            }
            catch (Exception exp)
            {
                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity entity1 = manage.CreateErrorLog("切换皮肤响应事件", "OnSwitchSkin",
                    EnumLogType.Operate, EnumLogLevel.High,
                    exp.ToString(), string.Empty, "切换皮肤响应异常", string.Empty);
                manage.Wirte(entity1);
            }
        }

        /// <summary>
        /// Applies a clicked style or skin entry in two steps: a name-based branch for CheckBarItem
        /// entries, then SetStyle with the entry's Style. The second step reuses the current
        /// UseDefaultLookAndFeel and SkinName, so the skin in effect is carried through the style
        /// change. Any exception is logged and not rethrown.
        /// </summary>
        protected virtual void OnSwitchStyle_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Queued window messages are processed here and again after the menu refresh, so
                // pending repaints run between the steps.
                Application.DoEvents();
                if (e.Item is CheckBarItem)
                {
                    string name = e.Item.Name;
                    if (name == "Style3D")
                    {
                        this.defaultLookAndFeel1.LookAndFeel.SetStyle(LookAndFeelStyle.Style3D, false, this.defaultLookAndFeel1.LookAndFeel.UseDefaultLookAndFeel, this.defaultLookAndFeel1.LookAndFeel.SkinName);
                    }
                    else if (name == "Office2003")
                    {
                        this.defaultLookAndFeel1.LookAndFeel.SetStyle(LookAndFeelStyle.Skin, false, this.defaultLookAndFeel1.LookAndFeel.UseDefaultLookAndFeel, this.defaultLookAndFeel1.LookAndFeel.SkinName);
                    }
                    else if (name == "Caramel")
                    {
                        this.defaultLookAndFeel1.LookAndFeel.SetSkinStyle("Money Twins");
                    }
                    else if (name == "Money Twins")
                    {
                        this.defaultLookAndFeel1.LookAndFeel.SetSkinStyle("Caramel");
                    }
                    else if (name == "Lilian")
                    {
                        this.defaultLookAndFeel1.LookAndFeel.SetSkinStyle("The Asphalt World");
                    }
                    else if (name == "The Asphalt World")
                    {
                        this.defaultLookAndFeel1.LookAndFeel.SetSkinStyle("Lilian");
                    }
                    else if (name == "Black")
                    {
                        this.defaultLookAndFeel1.LookAndFeel.SetSkinStyle("Money Twins");
                    }
                }
                CheckBarItem item = e.Item as CheckBarItem;
                if ((item != null) && (this.defaultLookAndFeel1 != null))
                {
                    // Only an entry whose Style is ActiveLookAndFeelStyle.Skin allows the default
                    // look and feel; the skin entries built by AddSkinNames carry WindowsXP and
                    // therefore pass false.
                    bool allowDefaultLookAndFeel = item.Style == ActiveLookAndFeelStyle.Skin;
                    this.defaultLookAndFeel1.LookAndFeel.SetStyle(item.Style, allowDefaultLookAndFeel, this.defaultLookAndFeel1.LookAndFeel.UseDefaultLookAndFeel, this.defaultLookAndFeel1.LookAndFeel.SkinName);
                    // Refreshes the submenu visibility and the enabled state of skin-style entries
                    // for the new look and feel.
                    this.InitLookAndFeelMenu();
                    Application.DoEvents();
                }
            }
            catch (Exception exp)
            {
                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity entity1 = manage.CreateErrorLog("切换风格响应事件", "OnSwitchStyle_Click",
                    EnumLogType.Operate, EnumLogLevel.High,
                    exp.ToString(), string.Empty, "切换风格异常", string.Empty);
                manage.Wirte(entity1);
            }
        }

        public void InitLookAndFeelMenu()
        {
            this.InitLookAndFeelMenu(this.defaultLookAndFeel1);
        }

        /// <summary>
        /// Stores the component that every look-and-feel handler reads. Passing null hides the
        /// current client type's style submenu, and handlers that test defaultLookAndFeel1 for null
        /// then do nothing.
        /// </summary>
        public void InitLookAndFeelMenu(DefaultLookAndFeel lookAndFeel)
        {
            this.defaultLookAndFeel1 = lookAndFeel;
            int clientType = UserDataConfig.Instance.GetClientType();
            if (clientType == (int)FuncationType.OperationIntergrated || clientType == (int)FuncationType.PersonIntergrated)
            {
                this.menu_tool_UIStyle1.Visibility = lookAndFeel != null ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            else
            {
                this.menu_tool_UIStyle.Visibility = lookAndFeel != null ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            this.InitLookAndFeelEnabled();
        }

        /// <summary>
        /// Opens the main query window at most once: an existing DataMain child is activated,
        /// otherwise a new one is made an MDI child of this form and shown. The arguments are
        /// unused, which lets FrmMain_Load call it with nulls.
        /// </summary>
        private void menu_selection_single_ItemClick(object sender, ItemClickEventArgs e)
        {
            Form f = this.GetShowSingleChildForm(typeof(DataMain), null);

            if (f == null)
            {
                f = new DataMain();
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                f.Activate();
            }
        }

        private void menu_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Application.Exit raises FormClosing on open forms, so this goes through the
                // confirmation in FrmMain_FormClosing, which can cancel it.
                Application.Exit();
            }
            catch (System.Exception ext) { }
        }

        private void menu_tool_option_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The configuration dialog is shown modally; nothing here reads its result.
            GTA.ZENVOVEL.UI.UClientUI.SystemBonfigureSet.SystemConfigureSetUI frmConfig = new SystemBonfigureSet.SystemConfigureSetUI();
            frmConfig.ShowDialog();
        }

        private void menu_window_tabMdi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check button's Down state has already toggled when this runs: pressed attaches
            // the tabbed MDI manager to this form, and released detaches it. Cascade and tile
            // commands are enabled only while tabs are off. The designer starts with tabs on and
            // those three commands disabled, which matches this rule.
            this.xtraTabbedMdiManager1.MdiParent = menu_window_tabMdi.Down ? this : null;
            menu_window_cascade.Enabled = menu_window_tilehorizontal.Enabled = menu_window_tilevertical.Enabled = !menu_window_tabMdi.Down;
        }

        private void menu_window_cascade_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        private void menu_window_tilehorizontal_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);//水平平铺
        }

        private void menu_window_tilevertical_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }

        private void menu_window_closeall_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing all children needs a Yes in the confirmation; any other answer leaves every
            // window open.
            if (System.Windows.Forms.MessageBox.Show(Resources.SureClosed, Resources.ClosedForm,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Information)
                == System.Windows.Forms.DialogResult.Yes)
            {
                // The shared IsClosedAllForm flag is true only while this loop closes the children
                // and is set false again afterwards. MdiChildren returns an array, so closing
                // forms inside the loop does not change what is being iterated.
                Common.CDataQueryCommon.IsClosedAllForm = true;
                foreach (Form f in this.MdiChildren)
                    f.Close();
                Common.CDataQueryCommon.IsClosedAllForm = false;
            }
        }

        private void menu_window_Popup(object sender, EventArgs e)
        {
            // Close all is enabled only while at least one MDI child is open; this is evaluated
            // each time the Window menu opens.
            menu_window_closeall.Enabled = this.MdiChildren.Length > 0;
        }

        private void menu_help_center_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The help file path is the application folder, then the system path read from the
                // client config file named in the app settings, then help.chm. If that file is
                // missing, nothing happens and no message is shown.
                string configPath = System.Configuration.ConfigurationManager.AppSettings["ZenvovelConfig"];
                string strPath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), configPath);
                COMM.CommonClass.ConfigManage.ConfigXml config = new COMM.CommonClass.ConfigManage.ConfigXml(strPath);
                string helpPath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), System.IO.Path.Combine(config.GetTypeVaule(COMM.CommonClass.EnumClass.ClientConfigEnmu.UserClientSystemPath), "help.chm"));
                if (System.IO.File.Exists(helpPath))
                {
                    System.Diagnostics.Process.Start(helpPath);
                }
            }
            catch (Exception exp)
            {
                // Logging goes to text and database listeners. The inner try swallows any failure
                // of the logging itself, so the help command does not throw.
                try
                {
                    LogManage manage = new LogManage();
                    manage.m_logger.AttachTraceListen(new TextTraceListen());
                    manage.m_logger.AttachTraceListen(new DbTraceListen());

                    LogEntity entity1 = manage.CreateErrorLog("FrmMain", "menu_help_center_ItemClick",
                        EnumLogType.Operate, EnumLogLevel.High,
                        exp.ToString(), string.Empty, "帮助响应事件失败", string.Empty);
                    manage.Wirte(entity1);
                }
                catch { }
            }
        }

        private void menu_help_about_ItemClick(object sender, ItemClickEventArgs e)
        {
            new FrmAbout().ShowDialog();
        }

        private void menu_selection_custom_stock_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void menu_selection_custom_fund_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void itemUserInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            UserManage.UserSelfInfo fUse = new UserManage.UserSelfInfo();
            fUse.ShowDialog();
        }

        /// <summary>
        /// Asks before closing, and No cancels. Yes logs the user out and then, in a finally block,
        /// kills the current process, so the process ends even when logout fails and the rest of
        /// the normal close sequence does not run. An exception from the prompt itself is
        /// swallowed, and the close then goes ahead uncancelled.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (Common.MessageBoxService.ShowMessageBox(
                    Resources.MainFormBeforeCloseMessage, MessageBoxButtons.YesNo)
                    == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    try
                    {
                        this.LoginOut();
                    }
                    catch (Exception exp)
                    {
                        LogManage manage = new LogManage();
                        manage.m_logger.AttachTraceListen(new TextTraceListen());
                        manage.m_logger.AttachTraceListen(new DbTraceListen());

                        LogEntity entity1 = manage.CreateErrorLog("菜单按钮对应事件", "FrmMain_FormClosing",
                            EnumLogType.Operate, EnumLogLevel.High,
                            exp.ToString(), string.Empty, "登出异常", string.Empty);
                    }
                    finally
                    {
                        // Killing the process also ends the background heartbeat thread started in
                        // FrmMain_Load.
                        Process curprocess = Process.GetCurrentProcess();
                        curprocess.Kill();
                    }
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// 获取指定类型的Form对象
        /// </summary>
        /// <param name="typeForm">类型</param>
        /// <param name="tagKey">数据键Key null 不比较值</param>
        /// <returns></returns>
        private Form GetShowSingleChildForm(Type typeForm, object tagKey)
        {
            // Matches the exact runtime type, so a subclass of typeForm is not found. With tagKey
            // null the first child of that type is returned; otherwise the child's Tag must equal
            // tagKey, as when custom query windows are looked up by their caption string. Returns
            // null when nothing matches.
            foreach (Form f in this.MdiChildren)
            {
                if (f.GetType() == typeForm && (tagKey == null || tagKey.Equals(f.Tag)))
                    return f;
            }
            return null;
        }

        private void LoadChildMenu()
        {
            // Each row of the menu table becomes one button, ordered by SHOWORDER. MLANGVALUE,
            // MLANGDESCRIP and IMAGESTR are resource keys looked up for Resources.Culture;
            // ResourceManager returns null for an unknown key, which leaves that caption, hint or
            // glyph empty.
            DataSet dsInfo = new Common.CGetService().GetTCM_UIMENU();
            if (dsInfo != null && dsInfo.Tables.Count > 0)
            {
                DataView dvTable = dsInfo.Tables[0].DefaultView;
                dvTable.Sort = "SHOWORDER";
                if (dvTable != null && dvTable.Count > 0)
                {
                    for (int i = 0; i < dvTable.Count; i++)
                    {
                        DevExpress.XtraBars.BarButtonItem btn = new BarButtonItem();
                        btn.Caption = Resources.ResourceManager.GetString(dvTable[i]["MLANGVALUE"].ToString(), Resources.Culture);
                        btn.Hint = Resources.ResourceManager.GetString(dvTable[i]["MLANGDESCRIP"].ToString(), Resources.Culture);//菜单描述
                        // Ids and names come from the row position after sorting: for example, the
                        // third row gets Id 52 and the Name menu_selection_custom_2.
                        btn.Id = i + 50;
                        btn.Glyph = (Bitmap)Resources.ResourceManager.GetObject(dvTable[i]["IMAGESTR"].ToString(), Resources.Culture);
                        btn.Name = "menu_selection_custom_" + i.ToString();
                        // The Tag carries the whole menu row and the ICONSTR icon name, and
                        // menu_selection_custom_child reads both back when the button is clicked.
                        CUSTOMQUERYBUTTON customQueryButton = new CUSTOMQUERYBUTTON();
                        customQueryButton.MenuRowData = dvTable[i].Row;
                        customQueryButton.MenuPictureName = dvTable[i]["ICONSTR"].ToString();
                        btn.Tag = customQueryButton;
                        int clientdata = UserDataConfig.Instance.GetClientType();
                        if (clientdata == (int)FuncationType.OperationIntergrated || clientdata == (int)FuncationType.PersonIntergrated)
                        {
                            // Integrated clients show caption and glyph together; other clients
                            // keep the button's default paint style.
                            btn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                        }
                        btn.ItemClick += new ItemClickEventHandler(menu_selection_custom_child);
                        // The same button object is linked into both query submenus and the
                        // toolbar, so a click from any of them reaches
                        // menu_selection_custom_child.
                        this.menu_selection1.AddItem(btn);
                        this.menu_selection_custom.AddItem(btn);

                        this.barTools.AddItem(btn);
                    }
                }
            }
        }
        /// <summary>
        /// Runs on every MDI child activation: it closes the shared indicator search window if it
        /// is showing and then clears the singleton reference.
        /// </summary>
        private void OprateIndicatorsSearchUI()
        {
            if (Common.IndicatorsSearchUI.Instance.Visible)
            {
                Common.IndicatorsSearchUI.Instance.Close();
            }
            Common.IndicatorsSearchUI.Instance = null;
        }

        /// <summary>
        /// Opens the custom query window for the clicked button's menu row, one per caption.
        /// Integrated clients get CustomQueryMainUINew and others get CustomQueryMainUI, with
        /// identical steps. The caption comes from the MLANGVALUE resource key and serves both as
        /// the window's first constructor argument and as the key for the single-instance lookup.
        /// </summary>
        private void menu_selection_custom_child(object sender, ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraBars.BarButtonItem item = (DevExpress.XtraBars.BarButtonItem)e.Item;

                if ((item.Tag != null) && (item.Tag is CUSTOMQUERYBUTTON))
                {
                    CUSTOMQUERYBUTTON cs = new CUSTOMQUERYBUTTON();
                    cs = (CUSTOMQUERYBUTTON)item.Tag;
                    DataRow rowMenu = cs.MenuRowData;
                    if (rowMenu != null)
                    {
                        int clientdata = UserDataConfig.Instance.GetClientType();
                        if (clientdata == (int)FuncationType.OperationIntergrated || clientdata == (int)FuncationType.PersonIntergrated)
                        {
                            CustomQueryNew.CustomQueryMainUINew ui = (CustomQueryNew.CustomQueryMainUINew)
                         this.GetShowSingleChildForm(typeof(CustomQueryNew.CustomQueryMainUINew), Resources.ResourceManager.GetString(rowMenu["MLANGVALUE"].ToString()));
                            if (ui == null)
                            {
                                // The wait message is shown only while a new window is created and
                                // shown; an existing one is just activated.
                                WaitMessage.Wait.ShowMessage(Resources.LBLREADDATAMESSAGE);
                                ui = new CustomQueryNew.CustomQueryMainUINew(Resources.ResourceManager.GetString(rowMenu["MLANGVALUE"].ToString()), cs.MenuPictureName);
                                // Convert.ToInt32 throws on DBNull or non-numeric values. The
                                // catch below then closes the wait message and logs the error, and
                                // no window is shown.
                                ui.ModelTypeID = Convert.ToInt32(rowMenu["CODETREEID"]);
                                ui.FieldTypeID = Convert.ToInt32(rowMenu["INDICATORSTREEID"]);
                                ui.MdiParent = this;
                                ui.Show();
                                WaitMessage.Wait.CloseMessage();
                            }
                            else
                            {
                                ui.Activate();
                            }
                        }
                        else
                        {
                            CustomQuery.CustomQueryMainUI ui = (CustomQuery.CustomQueryMainUI)
                         this.GetShowSingleChildForm(typeof(CustomQuery.CustomQueryMainUI), Resources.ResourceManager.GetString(rowMenu["MLANGVALUE"].ToString()));
                            if (ui == null)
                            {
                                WaitMessage.Wait.ShowMessage(Resources.LBLREADDATAMESSAGE);
                                ui = new CustomQuery.CustomQueryMainUI(Resources.ResourceManager.GetString(rowMenu["MLANGVALUE"].ToString()), cs.MenuPictureName);
                                ui.ModelTypeID = Convert.ToInt32(rowMenu["CODETREEID"]);
                                ui.FieldTypeID = Convert.ToInt32(rowMenu["INDICATORSTREEID"]);
                                ui.MdiParent = this;
                                ui.Show();
                                WaitMessage.Wait.CloseMessage();
                            }
                            else
                            {
                                ui.Activate();
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Closing the wait message first keeps it from staying on screen after a failure
                // partway through opening a window.
                WaitMessage.Wait.CloseMessage();

                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());
                manage.m_logger.AttachTraceListen(new DbTraceListen());

                LogEntity entity1 = manage.CreateErrorLog("菜单按钮对应事件", "menu_selection_custom_child",
                    EnumLogType.Operate, EnumLogLevel.High,
                    exp.ToString(), string.Empty, "菜单按钮对应事件异常", string.Empty);
                manage.Wirte(entity1);
            }

        }

        /// <summary>
        /// Startup runs in this order: wait message, heartbeat thread, control localization,
        /// status-bar registration, page and sort settings, cache check and download, main query
        /// window, expiry reminder. Any exception stops the remaining steps, closes the wait
        /// message and is logged twice, once through LogManage and once through Log.WriteErrorLog.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                WaitMessage.Wait.ShowMessage(Resources.LBLREADDATAMESSAGE);
                StartTestTimer();
                WaitMessage.Wait.ProcessMessage(Resources.FrmMain_LoadControl);
                // With LanageType 1, the DevExpress editor, grid and bar localizers are replaced
                // globally, so controls created afterwards use them.
                if (UserDataConfig.Instance.LanageType == 1)
                {
                    //本地化显示控件中文
                    DevExpress.DevLocalizer.DevEditLocalizer devEdit = new DevExpress.DevLocalizer.DevEditLocalizer();
                    DevExpress.DevLocalizer.DevGridLocalizer devGrid = new DevExpress.DevLocalizer.DevGridLocalizer();
                    DevExpress.DevLocalizer.DevBarLocalizer devBar = new DevExpress.DevLocalizer.DevBarLocalizer();
                    DevExpress.XtraEditors.Controls.Localizer.Active = devEdit;
                    DevExpress.XtraGrid.Localization.GridLocalizer.Active = devGrid;
                    DevExpress.XtraBars.Localization.BarLocalizer.Active = devBar;
                }

                // Hands the status bar's progress and text items to CMainProcessBar before the
                // cache step that follows.
                SetStateProcess();
                //加载配置文件

                UserDataConfig.Instance.ReadPageSet();
                Common.CDataQueryCommon.PageSize = UserDataConfig.Instance.PageSet;
                UserDataConfig.Instance.ReadNewDataFirst();
                // NewDataFirst 0 turns the newest-data-first ordering on; any other value turns it
                // off.
                if (UserDataConfig.Instance.NewDataFirst == 0)
                    Common.CDataQueryCommon.NewDataFirst = true;
                else
                    Common.CDataQueryCommon.NewDataFirst = false;

                this.Cachehandle();

                WaitMessage.Wait.ProcessMessage(Resources.FrmMain_LoadSearchPage);
                // Passing nulls is harmless because the handler ignores its arguments.
                this.menu_selection_single_ItemClick(null, null);
                WaitMessage.Wait.ProcessMessage(Resources.FrmMain_LoadMenu);
                this.ShowServiceMessage();
                WaitMessage.Wait.CloseMessage();
            }
            catch (Exception exp)
            {
                WaitMessage.Wait.CloseMessage();

                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity entity1 = manage.CreateErrorLog("主窗体加载", "FrmMain_Load",
                    EnumLogType.Operate, EnumLogLevel.High,
                    exp.ToString(), string.Empty, "主窗体加载异常", string.Empty);
                manage.Wirte(entity1);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.FrmMain", "FrmMain_Load", LogWriteService.EnumLogType.Operate, LogWriteService.EnumLogLevel.High,
                    "OK", string.Empty, "主窗体加载异常", string.Empty);
            }
        }
        /// <summary>
        /// Each branch checks first, then downloads using what the check returned. Integrated
        /// clients use the group cache calls, which report separate delete and update flags plus a
        /// DataSet; other clients get one update flag, a string and a server file path.
        /// </summary>
        private void Cachehandle()
        {
            //是否是供应商版本
            int clientdata = UserDataConfig.Instance.GetClientType();
            if (clientdata == (int)FuncationType.OperationIntergrated || clientdata == (int)FuncationType.PersonIntergrated)
            {
                WaitMessage.Wait.ProcessMessage(Resources.FrmMain_CheckFiles);
                bool isHasDeleteFile = false;
                bool IsHasUpdateFile = false;
                DataSet ds = new DataSet();
                Common.CCommonClassHandle.CheckGroupNewCache(ref isHasDeleteFile, ref IsHasUpdateFile, out ds);
                WaitMessage.Wait.ProcessMessage(Resources.FrmMain_UpdateFiles);
                Common.CCommonClassHandle.DownGroupNewCache(isHasDeleteFile, IsHasUpdateFile, ds);
            }
            else
            {
                WaitMessage.Wait.ProcessMessage(Resources.FrmMain_CheckFiles);
                bool blnIsUpdate = false;
                string str = string.Empty;
                string serverFilePath = string.Empty;
                Common.CCommonClassHandle.CheckNewCache(out blnIsUpdate, out str, out serverFilePath);
                WaitMessage.Wait.ProcessMessage(Resources.FrmMain_UpdateFiles);
                Common.CCommonClassHandle.DownNewCache(blnIsUpdate, str, serverFilePath);
            }
        }
        /// <summary>
        /// The items are stored in static properties of CMainProcessBar, so they stay assigned to
        /// this form's status bar until something else replaces them.
        /// </summary>
        private void SetStateProcess()
        {
            GTA.ZENVOVEL.UI.UClientUI.ProcessBar.CMainProcessBar.ProcessBarItem = barEditItem1;
            GTA.ZENVOVEL.UI.UClientUI.ProcessBar.CMainProcessBar.StatusStateBar = barStaticItem1;
        }

        /// <summary>
        /// Runs when a child form's bar manager merges into this one. The child's status bar and
        /// main menu are merged into this form's bars and then hidden, so their items appear only
        /// once. The child's toolbar is held in m_childBar and merged last, after the first merge
        /// has built the custom query buttons, so those buttons are on barTools before any child
        /// toolbar items join it.
        /// </summary>
        private void barManager_Merge(object sender, BarManagerMergeEventArgs e)
        {
            m_childBar = e.ChildManager.Bars["barTools"];
            // This local barStatus shadows the field: this.barStatus is the form's own status bar,
            // and the local is reused below for the child's main menu.
            Bar barStatus = e.ChildManager.Bars["barStatus"];
            if (barStatus != null)
            {
                this.barStatus.Merge(barStatus);
                barStatus.Visible = false;
            }

            barStatus = e.ChildManager.Bars["barMainMenu"];
            if (barStatus != null)
            {
                this.barMainMenu.Merge(barStatus);
                barStatus.Visible = false;
            }

            if (m_IsInit)
            {
                this.LoadChildMenu();
                m_IsInit = false;
            }
            barTools_Merge(m_childBar);
        }

        /// <summary>
        /// Holds the child's toolbar only between barManager_Merge and barTools_Merge. It is
        /// cleared once merged and stays null when the child has no bar named barTools, in which
        /// case barTools_Merge does nothing.
        /// </summary>
        Bar m_childBar = null;
        private void barTools_Merge(Bar childBar)
        {
            if (childBar != null)
            {
                barTools.Merge(childBar);
                childBar.Visible = false;
                m_childBar = null;
            }
        }

        /// <summary>
        /// Opens the dictionary browse window once; for integrated clients the caption is set on
        /// the window as well as on the menu item in SetupMenu.
        /// </summary>
        private void menu_Help_IntroduceManage_ItemClick(object sender, ItemClickEventArgs e)
        {
            Form f = this.GetShowSingleChildForm(typeof(IntroduceManage.IntroduceBrowseUI), null);

            if (f == null)
            {
                f = new GTA.ZENVOVEL.UI.UClientUI.IntroduceManage.IntroduceBrowseUI();
                int clientdata = UserDataConfig.Instance.GetClientType();
                if (clientdata == (int)FuncationType.OperationIntergrated || clientdata == (int)FuncationType.PersonIntergrated)
                {
                    f.Text = "数据字典";
                }
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                f.Activate();
            }
        }

        /// <summary>
        /// Each activation closes the indicator search window. The progress percentage is
        /// CellOver*100/CellTotol in integer arithmetic: 40 of 40 gives 100 and sets the ready
        /// caption, while 39 of 40 gives 3900/40 = 97 and leaves the status text as it is.
        /// </summary>
        private void FrmMain_MdiChildActivate(object sender, EventArgs e)
        {
            this.OprateIndicatorsSearchUI();
            if (ProcessBar.CProcessCommonClass.CellOver * 100 / ProcessBar.CProcessCommonClass.CellTotol >= 100)
            {
                this.barStaticItem1.Caption = Resources.BeReady;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The heartbeat runs on a background thread, so it does not keep the process alive once
        /// the foreground threads end.
        /// </summary>
        private void StartTestTimer()
        {
            System.Threading.Thread thead = new System.Threading.Thread(new System.Threading.ThreadStart(this.TestUserLive));
            thead.IsBackground = true;
            thead.Start();
        }
        /// <summary>
        /// Heartbeat loop that never exits: each pass builds a new web service proxy, copies the
        /// current user's info into a service Customer, calls TestUserLive and then sleeps 10000
        /// ms, so the first call happens immediately. A failed call is logged and the loop
        /// continues, and a failure of the logging is swallowed as well.
        /// </summary>
        private void TestUserLive()
        {
            while (true)
            {
                try
                {
                    GTAUserRightService.GTAUserRightServiceWse rightWebService =
                        (GTAUserRightService.GTAUserRightServiceWse)
                        UserDataConfig.CreateWebService(
                        typeof(GTAUserRightService.GTAUserRightServiceWse));
                    GTAUserRightService.Customer curUser = new GTAUserRightService.Customer();
                    GTA.ZENVOVEL.COMM.CommonClass.UtilityClass.CopyEntityToEntity(UserDataConfig.Instance.UserInfo, curUser);
                    rightWebService.TestUserLive(curUser);
                }
                catch (Exception e)
                {
                    try
                    {
                        Log.WriteErrorLog("FrmMain", "TestUserLive", LogWriteService.EnumLogType.Exception, LogWriteService.EnumLogLevel.High, e.Message, e.Source, "向服务端发信息以检测客户端正常运行失败", "");

                    }
                    catch
                    {
                    }
                }
                System.Threading.Thread.Sleep(10000);
            }
        }
        /// <summary>
        /// Sends Logout for the current user through a fresh proxy. Every error is logged and
        /// swallowed, so this does not throw back into FrmMain_FormClosing.
        /// </summary>
        private void LoginOut()
        {
            try
            {
                GTAUserRightService.GTAUserRightServiceWse rightWebService = (GTAUserRightService.GTAUserRightServiceWse)UserDataConfig.CreateWebService(typeof(GTAUserRightService.GTAUserRightServiceWse));
                GTAUserRightService.Customer curUser = new GTAUserRightService.Customer();
                GTA.ZENVOVEL.COMM.CommonClass.UtilityClass.CopyEntityToEntity(UserDataConfig.Instance.UserInfo, curUser);
                rightWebService.Logout(curUser);
            }
            catch (Exception e)
            {
                try
                {
                    Log.WriteErrorLog("FrmMain", "LoginOut", LogWriteService.EnumLogType.Exception, LogWriteService.EnumLogLevel.High, e.Message, e.Source, "登出失败", "");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// If the updater is not already running, the config file is made writable, RunProcess is
        /// set to "Zenvovel" and the updater is started; otherwise the running updater instance is
        /// handled instead.
        /// </summary>
        private void menu_help_update_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The updater folder is the application path plus the configured update path. The
                // executable name is read separately, and both feed the running-process check.
                string configPath = System.Configuration.ConfigurationManager.AppSettings[COMM.CommonClass.EnumClass.SystemUpdateConfigEnum.Config];
                string strPath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), configPath);
                COMM.CommonClass.ConfigManage.ConfigXml config = new COMM.CommonClass.ConfigManage.ConfigXml(strPath);
                string UpdatePath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(), config.GetTypeVaule(COMM.CommonClass.EnumClass.ClientConfigEnmu.ClientUpdateSystemPath));
                string UpdateExe = config.GetTypeVaule(COMM.CommonClass.EnumClass.ClientConfigEnmu.ClientUpdateExeFile);
                if (!UtilityClass.MainProcessRunning(UpdateExe, UpdatePath))
                {
                    FileInfo fileinfo = new FileInfo(strPath);
                    if (fileinfo.IsReadOnly)
                    {
                        fileinfo.IsReadOnly = false;
                    }
                    config.SetTypeVaule("RunProcess", "Zenvovel");
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(UpdatePath, UpdateExe).Replace('\\', System.IO.Path.DirectorySeparatorChar));//Mono 启动进程时不映射 '\\'
                }
                else
                {
                    UtilityClass.HandleRunningInstance(UpdateExe, UpdatePath);
                }
            }
            catch (Exception exp)
            {
                // Any failure, such as a missing config entry or executable, is logged through the
                // text listener and is not shown to the user.
                LogManage manage = new LogManage();
                manage.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity entity1 = manage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.FrmMain", "menu_help_update_ItemClick",
                    EnumLogType.Operate, EnumLogLevel.High,
                    exp.ToString(), string.Empty, "软件更新程序启动失败", "软件更新程序");
                manage.Wirte(entity1);
            }
        }
        /// <summary>
        /// Shows the expiry reminder at most once per calendar day. The date it was last shown is
        /// stored in the config; an empty stored value means it has not been shown yet.
        /// </summary>
        private void ShowServiceMessage()
        {
            string strContent = UserDataConfig.configXml.GetTypeVaule(COMM.CommonClass.EnumClass.ClientConfigEnmu.ServiceMessageTime);
                // DateTime.MinValue never equals today's date, so an empty setting always leads on
                // to the user-type checks.
                DateTime ServerTime = string.IsNullOrEmpty(strContent) ? DateTime.MinValue : DateTime.Parse(strContent);
                if (ServerTime != DateTime.Now.Date)
                {
                    GTAUserRightService.Customer custer = new GTAUserRightService.Customer();
                    UtilityClass.CopyEntityToEntity(UserDataConfig.Instance.UserInfo, custer);
                    // Personal users (CTYPEID 1) are reminded when their service end date falls
                    // from today to 30 days ahead inclusive. An end 20 days away gives 20 <= 30
                    // and shows the reminder; one 31 days away does not, and a past end date is
                    // skipped.
                    if (custer.CTYPEID == 1)//个人用户
                    {
                        if (custer.ENDSERVICE >= DateTime.Now.Date)
                        {
                            if ((custer.ENDSERVICE - DateTime.Now.Date) <= TimeSpan.FromDays(30))
                            {
                                new GTA.ZENVOVEL.UI.UClientUI.UserManage.UserServiceMessageUI().Show();
                                // Today's date is stored only when the reminder is shown, so a day
                                // without a reminder leaves the checks to run again at the next
                                // start.
                                UserDataConfig.configXml.SetTypeVaule(ClientConfigEnmu.ServiceMessageTime, DateTime.Now.Date.ToString());
                            }
                        }
                    }
                    else {
                       

                        // Other user types are reminded when any database information row has a
                        // BIZENDTIME after today and no later than 30 days ahead.
                        DataTable dtInformation = CustomQuery.CCommonMethod.GetDataBaseInformation();
                        #region 机构用户即将到期提示
                        //机构用户即将到期提示
                        DataView dataView = dtInformation.DefaultView;
                        DateTime datetimeBeginTime = DateTime.Now;
                        DateTime datetimeEndTime = datetimeBeginTime.AddDays(30);
                        try
                        {
                            // The filter compares against yyyy-MM-dd strings, with an exclusive
                            // lower bound and an inclusive upper bound: a row ending today is
                            // excluded, while one ending on the thirtieth day is included. A
                            // missing BIZENDTIME column makes RowFilter throw, and the catch below
                            // logs it.
                            dataView.RowFilter = "BIZENDTIME>'" + datetimeBeginTime.ToString("yyyy-MM-dd") + "' and BIZENDTIME<='" + datetimeEndTime.ToString("yyyy-MM-dd") + "'";
                            if (dataView.Count >= 1)
                            {
                                new UserManage.UserServiceMessageUI().Show();
                                UserDataConfig.configXml.SetTypeVaule(ClientConfigEnmu.ServiceMessageTime, DateTime.Now.Date.ToString());
                            }
                        }
                        catch (Exception exp)
                        {
                            Log.WriteErrorLog("FrmMain", "ShowServiceMessage", LogWriteService.EnumLogType.Exception, LogWriteService.EnumLogLevel.High, exp.Message, exp.Source, "显示即将到期提示信息失败", "");
                        }

                        #endregion
                    }
                }
        }

        private void menu_tool_server_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ClientEdition 2 opens FrmDataServer and any other value opens FrmServerSetting. Both
            // paths then behave the same: on OK the server settings are saved and, if the user
            // agrees, this form closes, which still passes through the closing confirmation.
            int version = UserDataConfig.Instance.ClientEdition;
            if (version == 2)
            {
                UserManage.FrmDataServer dataServer = new UserManage.FrmDataServer();
                if (dataServer.ShowDialog() == DialogResult.OK)
                {
                    UserDataConfig.Instance.SaveServerSetting();
                    if (MessageBox.Show(Resources.SystemConfig_Setting, Resources.MessageBoxServiceTitle,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        this.Close();
                    }
                }
            }
            else
            {
                FrmServerSetting dataServer = new FrmServerSetting();
                if (dataServer.ShowDialog() == DialogResult.OK)
                {
                    UserDataConfig.Instance.SaveServerSetting();
                    if (MessageBox.Show(Resources.SystemConfig_Setting, Resources.MessageBoxServiceTitle,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        this.Close();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barTools = new DevExpress.XtraBars.Bar();
            this.menu_selection_single = new DevExpress.XtraBars.BarButtonItem();
            this.menu_selection_single1 = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle = new DevExpress.XtraBars.BarSubItem();
            this.menu_tool_UIStyle1 = new DevExpress.XtraBars.BarSubItem();
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.menu_selection = new DevExpress.XtraBars.BarSubItem();
            this.menu_selection_custom = new DevExpress.XtraBars.BarSubItem();
            this.itemUserInfo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menu_exit = new DevExpress.XtraBars.BarButtonItem();
            this.menu_system1 = new DevExpress.XtraBars.BarSubItem();
            this.menu_tool_server = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menu_tool_option = new DevExpress.XtraBars.BarButtonItem();
            this.menu_selection1 = new DevExpress.XtraBars.BarSubItem();
            this.menu_tool = new DevExpress.XtraBars.BarSubItem();
            this.menu_tool_externToolList = new DevExpress.XtraBars.BarListItem();
            this.menu_tool_UILanguage = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.menu_window = new DevExpress.XtraBars.BarSubItem();
            this.menu_window_tabMdi = new DevExpress.XtraBars.BarButtonItem();
            this.menu_window_cascade = new DevExpress.XtraBars.BarButtonItem();
            this.menu_window_tilehorizontal = new DevExpress.XtraBars.BarButtonItem();
            this.menu_window_tilevertical = new DevExpress.XtraBars.BarButtonItem();
            this.menu_window_closeall = new DevExpress.XtraBars.BarButtonItem();
            this.menu_window_mdichildlist = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.menu_help = new DevExpress.XtraBars.BarSubItem();
            this.menu_help_center = new DevExpress.XtraBars.BarButtonItem();
            this.menu_Help_IntroduceManage = new DevExpress.XtraBars.BarButtonItem();
            this.menu_help_update = new DevExpress.XtraBars.BarButtonItem();
            this.menu_help_support = new DevExpress.XtraBars.BarButtonItem();
            this.menu_help_about = new DevExpress.XtraBars.BarButtonItem();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menu_selection_custom_stock = new DevExpress.XtraBars.BarButtonItem();
            this.menu_selection_custom_fund = new DevExpress.XtraBars.BarButtonItem();
            this.menu_selection_custom_bond = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_default = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_winxp = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_offxp = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_off2k = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_off2k3 = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_caramel = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_taw = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_ls = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_coffie = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_stardust = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_go = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_UIStyle_mt = new DevExpress.XtraBars.BarButtonItem();
            this.menu_system99 = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTools,
            this.barMainMenu,
            this.barStatus});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageList1;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menu_selection1,
            this.menu_selection_single,
            this.menu_selection_custom,
            this.menu_exit,
            this.menu_selection_custom_stock,
            this.menu_selection_custom_fund,
            this.menu_selection_custom_bond,
            this.barButtonItem6,
            this.barButtonItem7,
            this.menu_window,
            this.menu_tool,
            this.menu_help,
            this.menu_window_cascade,
            this.menu_window_tabMdi,
            this.menu_window_tilehorizontal,
            this.menu_window_tilevertical,
            this.menu_window_closeall,
            this.menu_window_mdichildlist,
            this.menu_tool_UIStyle,
            this.menu_tool_option,
            this.menu_help_center,
            this.menu_help_update,
            this.menu_help_support,
            this.menu_help_about,
            this.menu_tool_UILanguage,
            this.barButtonItem19,
            this.barButtonItem20,
            this.menu_tool_UIStyle_default,
            this.menu_tool_UIStyle_winxp,
            this.menu_tool_UIStyle_offxp,
            this.menu_tool_UIStyle_off2k,
            this.menu_tool_UIStyle_off2k3,
            this.menu_tool_UIStyle_caramel,
            this.menu_tool_UIStyle_taw,
            this.menu_tool_UIStyle_ls,
            this.menu_tool_UIStyle_coffie,
            this.menu_tool_UIStyle_stardust,
            this.menu_tool_UIStyle_go,
            this.menu_tool_UIStyle_mt,
            this.barStaticItem1,
            this.menu_tool_externToolList,
            this.itemUserInfo,
            this.menu_Help_IntroduceManage,
            this.barEditItem1,
            this.menu_tool_server,
            this.menu_system1,
            this.menu_selection_single1,
            this.menu_tool_UIStyle1,
            this.menu_system99,
            this.menu_selection});
            this.barManager.MainMenu = this.barMainMenu;
            this.barManager.MaxItemId = 68;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager.StatusBar = this.barStatus;
            this.barManager.Merge += new DevExpress.XtraBars.BarManagerMergeEventHandler(this.barManager_Merge);
            // 
            // barTools
            // 
            this.barTools.BarName = "barTools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 1;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_selection_single, DevExpress.XtraBars.BarItemPaintStyle.Standard),
             new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_selection_single1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_tool_UIStyle, global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField, true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_tool_UIStyle1, global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField, true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTools.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barTools, "barTools");
            // 
            // menu_selection_single
            // 
            resources.ApplyResources(this.menu_selection_single, "menu_selection_single");
            this.menu_selection_single.Id = 1;
            this.menu_selection_single.ImageIndex = 6;
            this.menu_selection_single.Name = "menu_selection_single";
            this.menu_selection_single.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_selection_single_ItemClick);
            // 
            // menu_selection_single1
            // 
            resources.ApplyResources(this.menu_selection_single1, "menu_selection_single1");
            this.menu_selection_single1.Id = 55;
            this.menu_selection_single1.ImageIndex = 6;
            this.menu_selection_single1.Name = "menu_selection_single1";
            this.menu_selection_single1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_selection_single1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_selection_single_ItemClick);
            // 
            // menu_tool_UIStyle
            // 
            resources.ApplyResources(this.menu_tool_UIStyle, "menu_tool_UIStyle");
            this.menu_tool_UIStyle.Id = 20;
            this.menu_tool_UIStyle.ImageIndex = 15;
            this.menu_tool_UIStyle.MergeOrder = 999;
            this.menu_tool_UIStyle.Name = "menu_tool_UIStyle";
            // 
            // menu_tool_UIStyle1
            // 
            resources.ApplyResources(this.menu_tool_UIStyle1, "menu_tool_UIStyle1");
            this.menu_tool_UIStyle1.Id = 56;
            this.menu_tool_UIStyle1.ImageIndex = 15;
            this.menu_tool_UIStyle1.MergeOrder = 998;
            this.menu_tool_UIStyle1.Name = "menu_tool_UIStyle1";
            this.menu_tool_UIStyle1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "barMainMenu";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_selection),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_system1),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_selection1),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_window),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_help)});
            this.barMainMenu.OptionsBar.AllowDelete = true;
            this.barMainMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMainMenu.OptionsBar.DrawDragBorder = false;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMainMenu, "barMainMenu");
            // 
            // menu_selection
            // 
            resources.ApplyResources(this.menu_selection, "menu_selection");
            this.menu_selection.Id = 62;
            this.menu_selection.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_selection_single),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_selection_custom),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemUserInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_exit, true)});
            this.menu_selection.Name = "menu_selection";
            // 
            // menu_selection_custom
            // 
            resources.ApplyResources(this.menu_selection_custom, "menu_selection_custom");
            this.menu_selection_custom.Id = 2;
            this.menu_selection_custom.Name = "menu_selection_custom";
            // 
            // itemUserInfo
            // 
            resources.ApplyResources(this.itemUserInfo, "itemUserInfo");
            this.itemUserInfo.Id = 46;
            this.itemUserInfo.ImageIndex = 7;
            this.itemUserInfo.Name = "itemUserInfo";
            this.itemUserInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemUserInfo_ItemClick);
            // 
            // menu_exit
            // 
            resources.ApplyResources(this.menu_exit, "menu_exit");
            this.menu_exit.Id = 3;
            this.menu_exit.ImageIndex = 9;
            this.menu_exit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.menu_exit.Name = "menu_exit";
            this.menu_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_exit_ItemClick);
            // 
            // menu_system1
            // 
            resources.ApplyResources(this.menu_system1, "menu_system1");
            this.menu_system1.Id = 54;
            this.menu_system1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_server),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemUserInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_UIStyle1),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_option),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_exit, true)});
            this.menu_system1.Name = "menu_system1";
            this.menu_system1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // menu_tool_server
            // 
            resources.ApplyResources(this.menu_tool_server, "menu_tool_server");
            this.menu_tool_server.Id = 52;
            this.menu_tool_server.ImageIndex = 18;
            this.menu_tool_server.Name = "menu_tool_server";
            this.menu_tool_server.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_server_ItemClick);
            // 
            // menu_tool_option
            // 
            resources.ApplyResources(this.menu_tool_option, "menu_tool_option");
            this.menu_tool_option.Id = 21;
            this.menu_tool_option.ImageIndex = 13;
            this.menu_tool_option.Name = "menu_tool_option";
            this.menu_tool_option.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_option_ItemClick);
            // 
            // menu_selection1
            // 
            resources.ApplyResources(this.menu_selection1, "menu_selection1");
            this.menu_selection1.Id = 0;
            this.menu_selection1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_selection_single1)
            });
            this.menu_selection1.Name = "menu_selection1";
            this.menu_selection1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // menu_tool
            // 
            resources.ApplyResources(this.menu_tool, "menu_tool");
            this.menu_tool.Id = 10;
            this.menu_tool.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_UIStyle, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_externToolList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_UILanguage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_option, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_server)});
            this.menu_tool.MergeOrder = 25;
            this.menu_tool.Name = "menu_tool";
            // 
            // menu_tool_externToolList
            // 
            resources.ApplyResources(this.menu_tool_externToolList, "menu_tool_externToolList");
            this.menu_tool_externToolList.Id = 44;
            this.menu_tool_externToolList.Name = "menu_tool_externToolList";
            // 
            // menu_tool_UILanguage
            // 
            resources.ApplyResources(this.menu_tool_UILanguage, "menu_tool_UILanguage");
            this.menu_tool_UILanguage.Id = 27;
            this.menu_tool_UILanguage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20)});
            this.menu_tool_UILanguage.Name = "menu_tool_UILanguage";
            this.menu_tool_UILanguage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem19
            // 
            resources.ApplyResources(this.barButtonItem19, "barButtonItem19");
            this.barButtonItem19.Id = 28;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem20
            // 
            resources.ApplyResources(this.barButtonItem20, "barButtonItem20");
            this.barButtonItem20.Id = 29;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // menu_window
            // 
            resources.ApplyResources(this.menu_window, "menu_window");
            this.menu_window.Id = 9;
            this.menu_window.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_window_tabMdi),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_window_cascade, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_window_tilehorizontal),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_window_tilevertical),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_window_closeall),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_window_mdichildlist, true)});
            this.menu_window.MergeOrder = 30;
            this.menu_window.Name = "menu_window";
            this.menu_window.Popup += new System.EventHandler(this.menu_window_Popup);
            // 
            // menu_window_tabMdi
            // 
            resources.ApplyResources(this.menu_window_tabMdi, "menu_window_tabMdi");
            this.menu_window_tabMdi.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_window_tabMdi.Down = true;
            this.menu_window_tabMdi.Id = 14;
            this.menu_window_tabMdi.Name = "menu_window_tabMdi";
            this.menu_window_tabMdi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_window_tabMdi_ItemClick);
            // 
            // menu_window_cascade
            // 
            resources.ApplyResources(this.menu_window_cascade, "menu_window_cascade");
            this.menu_window_cascade.Enabled = false;
            this.menu_window_cascade.Id = 13;
            this.menu_window_cascade.Name = "menu_window_cascade";
            this.menu_window_cascade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_window_cascade_ItemClick);
            // 
            // menu_window_tilehorizontal
            // 
            resources.ApplyResources(this.menu_window_tilehorizontal, "menu_window_tilehorizontal");
            this.menu_window_tilehorizontal.Enabled = false;
            this.menu_window_tilehorizontal.Id = 15;
            this.menu_window_tilehorizontal.Name = "menu_window_tilehorizontal";
            this.menu_window_tilehorizontal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_window_tilehorizontal_ItemClick);
            // 
            // menu_window_tilevertical
            // 
            resources.ApplyResources(this.menu_window_tilevertical, "menu_window_tilevertical");
            this.menu_window_tilevertical.Enabled = false;
            this.menu_window_tilevertical.Id = 16;
            this.menu_window_tilevertical.Name = "menu_window_tilevertical";
            this.menu_window_tilevertical.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_window_tilevertical_ItemClick);
            // 
            // menu_window_closeall
            // 
            resources.ApplyResources(this.menu_window_closeall, "menu_window_closeall");
            this.menu_window_closeall.Id = 17;
            this.menu_window_closeall.Name = "menu_window_closeall";
            this.menu_window_closeall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_window_closeall_ItemClick);
            // 
            // menu_window_mdichildlist
            // 
            resources.ApplyResources(this.menu_window_mdichildlist, "menu_window_mdichildlist");
            this.menu_window_mdichildlist.Id = 18;
            this.menu_window_mdichildlist.Name = "menu_window_mdichildlist";
            // 
            // menu_help
            // 
            resources.ApplyResources(this.menu_help, "menu_help");
            this.menu_help.Id = 11;
            this.menu_help.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_help_center),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_Help_IntroduceManage),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_help_update, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_help_support),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_help_about, true)});
            this.menu_help.MergeOrder = 31;
            this.menu_help.Name = "menu_help";
            // 
            // menu_help_center
            // 
            resources.ApplyResources(this.menu_help_center, "menu_help_center");
            this.menu_help_center.Id = 23;
            this.menu_help_center.ImageIndex = 16;
            this.menu_help_center.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.menu_help_center.Name = "menu_help_center";
            this.menu_help_center.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_help_center_ItemClick);
            // 
            // menu_Help_IntroduceManage
            // 
            resources.ApplyResources(this.menu_Help_IntroduceManage, "menu_Help_IntroduceManage");
            this.menu_Help_IntroduceManage.Id = 48;
            this.menu_Help_IntroduceManage.ImageIndex = 14;
            this.menu_Help_IntroduceManage.Name = "menu_Help_IntroduceManage";
            this.menu_Help_IntroduceManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_Help_IntroduceManage_ItemClick);
            // 
            // menu_help_update
            // 
            resources.ApplyResources(this.menu_help_update, "menu_help_update");
            this.menu_help_update.Id = 24;
            this.menu_help_update.ImageIndex = 17;
            this.menu_help_update.Name = "menu_help_update";
            this.menu_help_update.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_help_update_ItemClick);
            // 
            // menu_help_support
            // 
            resources.ApplyResources(this.menu_help_support, "menu_help_support");
            this.menu_help_support.Id = 25;
            this.menu_help_support.Name = "menu_help_support";
            this.menu_help_support.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // menu_help_about
            // 
            resources.ApplyResources(this.menu_help_about, "menu_help_about");
            this.menu_help_about.Id = 26;
            this.menu_help_about.ImageIndex = 11;
            this.menu_help_about.Name = "menu_help_about";
            this.menu_help_about.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_help_about_ItemClick);
            // 
            // barStatus
            // 
            this.barStatus.BarName = "barStatus";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem1, global::GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField, false, true, true, 295)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barStatus, "barStatus");
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Contents;
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 42;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem1.Width = 32;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Id = 50;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "退出.png");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "Noname.png");
            this.imageList1.Images.SetKeyName(14, "shuomingshu.png");
            this.imageList1.Images.SetKeyName(15, "界面风格.png");
            this.imageList1.Images.SetKeyName(16, "帮助文档Logo16×16.gif");
            this.imageList1.Images.SetKeyName(17, "软件更新Logo16×16.png");
            this.imageList1.Images.SetKeyName(18, "服务器设置.ico");
            // 
            // menu_selection_custom_stock
            // 
            resources.ApplyResources(this.menu_selection_custom_stock, "menu_selection_custom_stock");
            this.menu_selection_custom_stock.Id = 4;
            this.menu_selection_custom_stock.ImageIndex = 2;
            this.menu_selection_custom_stock.Name = "menu_selection_custom_stock";
            this.menu_selection_custom_stock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_selection_custom_stock_ItemClick);
            // 
            // menu_selection_custom_fund
            // 
            resources.ApplyResources(this.menu_selection_custom_fund, "menu_selection_custom_fund");
            this.menu_selection_custom_fund.Id = 5;
            this.menu_selection_custom_fund.ImageIndex = 3;
            this.menu_selection_custom_fund.Name = "menu_selection_custom_fund";
            this.menu_selection_custom_fund.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_selection_custom_fund_ItemClick);
            // 
            // menu_selection_custom_bond
            // 
            resources.ApplyResources(this.menu_selection_custom_bond, "menu_selection_custom_bond");
            this.menu_selection_custom_bond.Id = 6;
            this.menu_selection_custom_bond.ImageIndex = 4;
            this.menu_selection_custom_bond.Name = "menu_selection_custom_bond";
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.ImageIndex = 5;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 8;
            this.barButtonItem7.ImageIndex = 0;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // menu_tool_UIStyle_default
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_default, "menu_tool_UIStyle_default");
            this.menu_tool_UIStyle_default.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_default.Id = 30;
            this.menu_tool_UIStyle_default.Name = "menu_tool_UIStyle_default";
            this.menu_tool_UIStyle_default.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_default.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_us_ItemClick);
            // 
            // menu_tool_UIStyle_winxp
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_winxp, "menu_tool_UIStyle_winxp");
            this.menu_tool_UIStyle_winxp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_winxp.Id = 31;
            this.menu_tool_UIStyle_winxp.Name = "menu_tool_UIStyle_winxp";
            this.menu_tool_UIStyle_winxp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_winxp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_us_ItemClick);
            // 
            // menu_tool_UIStyle_offxp
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_offxp, "menu_tool_UIStyle_offxp");
            this.menu_tool_UIStyle_offxp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_offxp.Id = 32;
            this.menu_tool_UIStyle_offxp.Name = "menu_tool_UIStyle_offxp";
            this.menu_tool_UIStyle_offxp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_offxp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_us_ItemClick);
            // 
            // menu_tool_UIStyle_off2k
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_off2k, "menu_tool_UIStyle_off2k");
            this.menu_tool_UIStyle_off2k.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_off2k.Id = 33;
            this.menu_tool_UIStyle_off2k.Name = "menu_tool_UIStyle_off2k";
            this.menu_tool_UIStyle_off2k.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_off2k.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_us_ItemClick);
            // 
            // menu_tool_UIStyle_off2k3
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_off2k3, "menu_tool_UIStyle_off2k3");
            this.menu_tool_UIStyle_off2k3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_off2k3.Id = 34;
            this.menu_tool_UIStyle_off2k3.Name = "menu_tool_UIStyle_off2k3";
            this.menu_tool_UIStyle_off2k3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_off2k3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_us_ItemClick);
            // 
            // menu_tool_UIStyle_caramel
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_caramel, "menu_tool_UIStyle_caramel");
            this.menu_tool_UIStyle_caramel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_caramel.Id = 35;
            this.menu_tool_UIStyle_caramel.Name = "menu_tool_UIStyle_caramel";
            this.menu_tool_UIStyle_caramel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_caramel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_usSkin_ItemClick);
            // 
            // menu_tool_UIStyle_taw
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_taw, "menu_tool_UIStyle_taw");
            this.menu_tool_UIStyle_taw.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_taw.Id = 36;
            this.menu_tool_UIStyle_taw.Name = "menu_tool_UIStyle_taw";
            this.menu_tool_UIStyle_taw.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_taw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_usSkin_ItemClick);
            // 
            // menu_tool_UIStyle_ls
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_ls, "menu_tool_UIStyle_ls");
            this.menu_tool_UIStyle_ls.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_ls.Id = 37;
            this.menu_tool_UIStyle_ls.Name = "menu_tool_UIStyle_ls";
            this.menu_tool_UIStyle_ls.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_ls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_usSkin_ItemClick);
            // 
            // menu_tool_UIStyle_coffie
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_coffie, "menu_tool_UIStyle_coffie");
            this.menu_tool_UIStyle_coffie.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_coffie.Id = 38;
            this.menu_tool_UIStyle_coffie.Name = "menu_tool_UIStyle_coffie";
            this.menu_tool_UIStyle_coffie.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_coffie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_usSkin_ItemClick);
            // 
            // menu_tool_UIStyle_stardust
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_stardust, "menu_tool_UIStyle_stardust");
            this.menu_tool_UIStyle_stardust.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_stardust.Id = 39;
            this.menu_tool_UIStyle_stardust.Name = "menu_tool_UIStyle_stardust";
            this.menu_tool_UIStyle_stardust.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_stardust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_usSkin_ItemClick);
            // 
            // menu_tool_UIStyle_go
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_go, "menu_tool_UIStyle_go");
            this.menu_tool_UIStyle_go.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_go.Id = 40;
            this.menu_tool_UIStyle_go.Name = "menu_tool_UIStyle_go";
            this.menu_tool_UIStyle_go.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_go.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_usSkin_ItemClick);
            // 
            // menu_tool_UIStyle_mt
            // 
            resources.ApplyResources(this.menu_tool_UIStyle_mt, "menu_tool_UIStyle_mt");
            this.menu_tool_UIStyle_mt.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.menu_tool_UIStyle_mt.Id = 41;
            this.menu_tool_UIStyle_mt.Name = "menu_tool_UIStyle_mt";
            this.menu_tool_UIStyle_mt.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.menu_tool_UIStyle_mt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_UIStyle_usSkin_ItemClick);
            // 
            // menu_system99
            // 
            resources.ApplyResources(this.menu_system99, "menu_system99");
            this.menu_system99.Id = 60;
            this.menu_system99.Name = "menu_system99";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Money Twins";
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.FrmMain_MdiChildActivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
