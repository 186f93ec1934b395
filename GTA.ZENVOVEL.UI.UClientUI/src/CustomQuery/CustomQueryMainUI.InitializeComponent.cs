/*
 * Builds the form's layout: one bar manager whose shared menu items appear in the toolbar, main
 * menu and three popup menus, plus two dock panels and a tab page holding the code grid.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;


namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    public partial class CustomQueryMainUI : XtraForm
    {


        /// <summary>
        /// MaxItemId is 55, above the highest item Id assigned here (54), so new items get unused
        /// Ids.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomQueryMainUI));
            GTA.ZENVOVEL.UI.UClientUI.Common.AddColumn addColumn1 = new GTA.ZENVOVEL.UI.UClientUI.Common.AddColumn();
            GTA.ZENVOVEL.UI.UClientUI.Common.AddColumn addColumn2 = new GTA.ZENVOVEL.UI.UClientUI.Common.AddColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barTools = new DevExpress.XtraBars.Bar();
            this.menu_tool_distilldata = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_exportdata = new DevExpress.XtraBars.BarButtonItem();
            this.menu_QStat_Item = new DevExpress.XtraBars.BarSubItem();
            this.menu_QDrawing_Item = new DevExpress.XtraBars.BarButtonItem();
            this.menu_Calcs_Item = new DevExpress.XtraBars.BarSubItem();
            this.menu_QCalt_Item = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_createmodel = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_readmodel = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_copymodel = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_plastermodel = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_savemodel = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_elsesavemodel = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_deletemodel = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_afreshmodelname = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_importcode = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_exportcode = new DevExpress.XtraBars.BarSubItem();
            this.menu_tool_exporttoexcel = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_exporttotxt = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_deletecode = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_deletefields = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.menu_tool_clearcodes = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_clearfields = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_clearhaving = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_fieldsearch = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_advancedfilter = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.menu_tool_showcaption = new DevExpress.XtraBars.BarCheckItem();
            this.menu_tool_autoshowset = new DevExpress.XtraBars.BarCheckItem();
            this.menu_tool_modulatecolwidth = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.menu_operation = new DevExpress.XtraBars.BarSubItem();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.CodeSelect_Panel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtc_selectField = new DevExpress.XtraTab.XtraTabControl();
            this.xtp_field = new DevExpress.XtraTab.XtraTabPage();
            this.ucIndicatorsSelect1 = new GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect();
            this.xtp_customModel = new DevExpress.XtraTab.XtraTabPage();
            this.ucCustomFieldModel1 = new GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCCustomFieldModel();
            this.Menu_TreeOperate = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menu_tool_setnewfolder = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_deletefolder = new DevExpress.XtraBars.BarButtonItem();
            this.menu_tool_afreshfolder = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_SelectCode = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Search_Panel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.ucBuckUpFields1 = new GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCBuckUpFields();
            this.xtc_ModelSetting = new DevExpress.XtraTab.XtraTabControl();
            this.xtp_BlankModel = new DevExpress.XtraTab.XtraTabPage();
            this.lblbtn_message = new DevExpress.XtraEditors.SimpleButton();
            this.ucGridControl1 = new GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl();
            this.Menu_GridOperate = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Menu_ModelOperate = new DevExpress.XtraBars.PopupMenu(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menu_Stat_Item = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.CodeSelect_Panel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_selectField)).BeginInit();
            this.xtc_selectField.SuspendLayout();
            this.xtp_field.SuspendLayout();
            this.xtp_customModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_TreeOperate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.Search_Panel.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_ModelSetting)).BeginInit();
            this.xtc_ModelSetting.SuspendLayout();
            this.xtp_BlankModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_GridOperate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_ModelOperate)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTools,
            this.bar2,
            this.barStatus});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menu_tool_distilldata,
            this.menu_tool_exportdata,
            this.menu_tool_createmodel,
            this.menu_tool_readmodel,
            this.menu_tool_savemodel,
            this.menu_tool_deletefields,
            this.menu_tool_clearcodes,
            this.menu_tool_clearfields,
            this.menu_tool_clearhaving,
            this.menu_tool_fieldsearch,
            this.menu_tool_advancedfilter,
            this.menu_tool_modulatecolwidth,
            this.menu_tool_afreshmodelname,
            this.menu_tool_deletemodel,
            this.menu_tool_copymodel,
            this.menu_tool_plastermodel,
            this.barSubItem1,
            this.menu_tool_showcaption,
            this.menu_tool_autoshowset,
            this.menu_tool_exportcode,
            this.menu_tool_exporttoexcel,
            this.menu_tool_exporttotxt,
            this.menu_operation,
            this.barSubItem3,
            this.menu_tool_deletecode,
            this.menu_tool_importcode,
            this.menu_tool_setnewfolder,
            this.menu_tool_deletefolder,
            this.menu_tool_afreshfolder,
            this.menu_tool_elsesavemodel,
            this.menu_QStat_Item,
            this.menu_QDrawing_Item,
            this.menu_QCalt_Item,
            this.menu_Calcs_Item});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 55;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barTools
            // 
            this.barTools.BarName = "barTools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 1;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.FloatLocation = new System.Drawing.Point(77, 180);
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_distilldata, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_exportdata),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_QStat_Item, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_createmodel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_readmodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_copymodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_plastermodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_savemodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_elsesavemodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletemodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_afreshmodelname),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_importcode, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menu_tool_exportcode, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletecode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletefields),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_fieldsearch, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_advancedfilter),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField, true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_modulatecolwidth, true)});
            this.barTools.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barTools, "barTools");
            // 
            // menu_tool_distilldata
            // 
            resources.ApplyResources(this.menu_tool_distilldata, "menu_tool_distilldata");
            this.menu_tool_distilldata.Id = 0;
            this.menu_tool_distilldata.ImageIndex = 22;
            this.menu_tool_distilldata.Name = "menu_tool_distilldata";
            this.menu_tool_distilldata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_distilldata_ItemClick);
            // 
            // menu_tool_exportdata
            // 
            resources.ApplyResources(this.menu_tool_exportdata, "menu_tool_exportdata");
            this.menu_tool_exportdata.Id = 1;
            this.menu_tool_exportdata.ImageIndex = 6;
            this.menu_tool_exportdata.Name = "menu_tool_exportdata";
            this.menu_tool_exportdata.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_exportdata_ItemClick);
            // 
            // menu_QStat_Item
            // 
            resources.ApplyResources(this.menu_QStat_Item, "menu_QStat_Item");
            this.menu_QStat_Item.Id = 51;
            this.menu_QStat_Item.ImageIndex = 40;
            this.menu_QStat_Item.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_QDrawing_Item),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_Calcs_Item)});
            this.menu_QStat_Item.Name = "menu_QStat_Item";
            // 
            // menu_QDrawing_Item
            // 
            resources.ApplyResources(this.menu_QDrawing_Item, "menu_QDrawing_Item");
            this.menu_QDrawing_Item.Id = 52;
            this.menu_QDrawing_Item.ImageIndex = 38;
            this.menu_QDrawing_Item.Name = "menu_QDrawing_Item";
            this.menu_QDrawing_Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_QDrawing_Item_ItemClick);
            // 
            // menu_Calcs_Item
            // 
            resources.ApplyResources(this.menu_Calcs_Item, "menu_Calcs_Item");
            this.menu_Calcs_Item.Id = 54;
            this.menu_Calcs_Item.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_QCalt_Item)});
            this.menu_Calcs_Item.Name = "menu_Calcs_Item";
            // 
            // menu_QCalt_Item
            // 
            resources.ApplyResources(this.menu_QCalt_Item, "menu_QCalt_Item");
            this.menu_QCalt_Item.Id = 53;
            this.menu_QCalt_Item.ImageIndex = 39;
            this.menu_QCalt_Item.Name = "menu_QCalt_Item";
            this.menu_QCalt_Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_QCalt_Item_ItemClick);
            // 
            // menu_tool_createmodel
            // 
            resources.ApplyResources(this.menu_tool_createmodel, "menu_tool_createmodel");
            this.menu_tool_createmodel.Id = 2;
            this.menu_tool_createmodel.ImageIndex = 24;
            this.menu_tool_createmodel.Name = "menu_tool_createmodel";
            this.menu_tool_createmodel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_createmodel_ItemClick);
            // 
            // menu_tool_readmodel
            // 
            resources.ApplyResources(this.menu_tool_readmodel, "menu_tool_readmodel");
            this.menu_tool_readmodel.Id = 3;
            this.menu_tool_readmodel.ImageIndex = 10;
            this.menu_tool_readmodel.Name = "menu_tool_readmodel";
            this.menu_tool_readmodel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_readmodel_ItemClick);
            // 
            // menu_tool_copymodel
            // 
            resources.ApplyResources(this.menu_tool_copymodel, "menu_tool_copymodel");
            this.menu_tool_copymodel.Id = 15;
            this.menu_tool_copymodel.ImageIndex = 11;
            this.menu_tool_copymodel.Name = "menu_tool_copymodel";
            this.menu_tool_copymodel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_copymodel_ItemClick);
            // 
            // menu_tool_plastermodel
            // 
            resources.ApplyResources(this.menu_tool_plastermodel, "menu_tool_plastermodel");
            this.menu_tool_plastermodel.Id = 16;
            this.menu_tool_plastermodel.ImageIndex = 26;
            this.menu_tool_plastermodel.Name = "menu_tool_plastermodel";
            this.menu_tool_plastermodel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_plastermodel_ItemClick);
            // 
            // menu_tool_savemodel
            // 
            resources.ApplyResources(this.menu_tool_savemodel, "menu_tool_savemodel");
            this.menu_tool_savemodel.Id = 4;
            this.menu_tool_savemodel.ImageIndex = 1;
            this.menu_tool_savemodel.Name = "menu_tool_savemodel";
            this.menu_tool_savemodel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_savemodel_ItemClick);
            // 
            // menu_tool_elsesavemodel
            // 
            resources.ApplyResources(this.menu_tool_elsesavemodel, "menu_tool_elsesavemodel");
            this.menu_tool_elsesavemodel.Id = 49;
            this.menu_tool_elsesavemodel.ImageIndex = 34;
            this.menu_tool_elsesavemodel.Name = "menu_tool_elsesavemodel";
            this.menu_tool_elsesavemodel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_elsesavemodel_ItemClick);
            // 
            // menu_tool_deletemodel
            // 
            resources.ApplyResources(this.menu_tool_deletemodel, "menu_tool_deletemodel");
            this.menu_tool_deletemodel.Id = 14;
            this.menu_tool_deletemodel.ImageIndex = 20;
            this.menu_tool_deletemodel.Name = "menu_tool_deletemodel";
            this.menu_tool_deletemodel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_deletemodel_ItemClick);
            // 
            // menu_tool_afreshmodelname
            // 
            resources.ApplyResources(this.menu_tool_afreshmodelname, "menu_tool_afreshmodelname");
            this.menu_tool_afreshmodelname.Id = 13;
            this.menu_tool_afreshmodelname.ImageIndex = 27;
            this.menu_tool_afreshmodelname.Name = "menu_tool_afreshmodelname";
            this.menu_tool_afreshmodelname.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_afreshmodelname_ItemClick);
            // 
            // menu_tool_importcode
            // 
            resources.ApplyResources(this.menu_tool_importcode, "menu_tool_importcode");
            this.menu_tool_importcode.Id = 40;
            this.menu_tool_importcode.ImageIndex = 8;
            this.menu_tool_importcode.Name = "menu_tool_importcode";
            this.menu_tool_importcode.Tag = 12;
            this.menu_tool_importcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_importcode_ItemClick);
            // 
            // menu_tool_exportcode
            // 
            resources.ApplyResources(this.menu_tool_exportcode, "menu_tool_exportcode");
            this.menu_tool_exportcode.Id = 31;
            this.menu_tool_exportcode.ImageIndex = 5;
            this.menu_tool_exportcode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_exporttoexcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_exporttotxt)});
            this.menu_tool_exportcode.Name = "menu_tool_exportcode";
            // 
            // menu_tool_exporttoexcel
            // 
            resources.ApplyResources(this.menu_tool_exporttoexcel, "menu_tool_exporttoexcel");
            this.menu_tool_exporttoexcel.Id = 32;
            this.menu_tool_exporttoexcel.ImageIndex = 30;
            this.menu_tool_exporttoexcel.Name = "menu_tool_exporttoexcel";
            this.menu_tool_exporttoexcel.Tag = 9;
            this.menu_tool_exporttoexcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_exporttoexcel_ItemClick);
            // 
            // menu_tool_exporttotxt
            // 
            resources.ApplyResources(this.menu_tool_exporttotxt, "menu_tool_exporttotxt");
            this.menu_tool_exporttotxt.Id = 33;
            this.menu_tool_exporttotxt.ImageIndex = 31;
            this.menu_tool_exporttotxt.Name = "menu_tool_exporttotxt";
            this.menu_tool_exporttotxt.Tag = 10;
            this.menu_tool_exporttotxt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_exporttotxt_ItemClick);
            // 
            // menu_tool_deletecode
            // 
            resources.ApplyResources(this.menu_tool_deletecode, "menu_tool_deletecode");
            this.menu_tool_deletecode.Id = 39;
            this.menu_tool_deletecode.ImageIndex = 19;
            this.menu_tool_deletecode.Name = "menu_tool_deletecode";
            this.menu_tool_deletecode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_deletecode_ItemClick);
            // 
            // menu_tool_deletefields
            // 
            resources.ApplyResources(this.menu_tool_deletefields, "menu_tool_deletefields");
            this.menu_tool_deletefields.Id = 5;
            this.menu_tool_deletefields.ImageIndex = 21;
            this.menu_tool_deletefields.Name = "menu_tool_deletefields";
            this.menu_tool_deletefields.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_deletefields_ItemClick);
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 38;
            this.barSubItem3.ImageIndex = 15;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_clearcodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_clearfields),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_clearhaving)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // menu_tool_clearcodes
            // 
            resources.ApplyResources(this.menu_tool_clearcodes, "menu_tool_clearcodes");
            this.menu_tool_clearcodes.Id = 6;
            this.menu_tool_clearcodes.ImageIndex = 16;
            this.menu_tool_clearcodes.Name = "menu_tool_clearcodes";
            this.menu_tool_clearcodes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_clearcodes_ItemClick);
            // 
            // menu_tool_clearfields
            // 
            resources.ApplyResources(this.menu_tool_clearfields, "menu_tool_clearfields");
            this.menu_tool_clearfields.Id = 7;
            this.menu_tool_clearfields.ImageIndex = 17;
            this.menu_tool_clearfields.Name = "menu_tool_clearfields";
            this.menu_tool_clearfields.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_clearfields_ItemClick);
            // 
            // menu_tool_clearhaving
            // 
            resources.ApplyResources(this.menu_tool_clearhaving, "menu_tool_clearhaving");
            this.menu_tool_clearhaving.Id = 8;
            this.menu_tool_clearhaving.ImageIndex = 18;
            this.menu_tool_clearhaving.Name = "menu_tool_clearhaving";
            this.menu_tool_clearhaving.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_clearhaving_ItemClick);
            // 
            // menu_tool_fieldsearch
            // 
            resources.ApplyResources(this.menu_tool_fieldsearch, "menu_tool_fieldsearch");
            this.menu_tool_fieldsearch.Id = 9;
            this.menu_tool_fieldsearch.ImageIndex = 32;
            this.menu_tool_fieldsearch.Name = "menu_tool_fieldsearch";
            this.menu_tool_fieldsearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_fieldsearch_ItemClick);
            // 
            // menu_tool_advancedfilter
            // 
            resources.ApplyResources(this.menu_tool_advancedfilter, "menu_tool_advancedfilter");
            this.menu_tool_advancedfilter.Id = 10;
            this.menu_tool_advancedfilter.ImageIndex = 12;
            this.menu_tool_advancedfilter.Name = "menu_tool_advancedfilter";
            this.menu_tool_advancedfilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_advancedfilter_ItemClick);
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 24;
            this.barSubItem1.ImageIndex = 2;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_showcaption),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_autoshowset)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // menu_tool_showcaption
            // 
            resources.ApplyResources(this.menu_tool_showcaption, "menu_tool_showcaption");
            this.menu_tool_showcaption.Checked = true;
            this.menu_tool_showcaption.Id = 28;
            this.menu_tool_showcaption.Name = "menu_tool_showcaption";
            this.menu_tool_showcaption.Tag = 6;
            this.menu_tool_showcaption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_showcaption_ItemClick);
            // 
            // menu_tool_autoshowset
            // 
            resources.ApplyResources(this.menu_tool_autoshowset, "menu_tool_autoshowset");
            this.menu_tool_autoshowset.Checked = true;
            this.menu_tool_autoshowset.Id = 30;
            this.menu_tool_autoshowset.Name = "menu_tool_autoshowset";
            this.menu_tool_autoshowset.Tag = 7;
            this.menu_tool_autoshowset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_autoshowset_ItemClick);
            // 
            // menu_tool_modulatecolwidth
            // 
            resources.ApplyResources(this.menu_tool_modulatecolwidth, "menu_tool_modulatecolwidth");
            this.menu_tool_modulatecolwidth.Id = 11;
            this.menu_tool_modulatecolwidth.ImageIndex = 9;
            this.menu_tool_modulatecolwidth.Name = "menu_tool_modulatecolwidth";
            this.menu_tool_modulatecolwidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_modulatecolwidth_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_operation)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // menu_operation
            // 
            resources.ApplyResources(this.menu_operation, "menu_operation");
            this.menu_operation.Id = 34;
            this.menu_operation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_distilldata),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_exportdata),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_createmodel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_readmodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_copymodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_plastermodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_savemodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletemodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_afreshmodelname),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_importcode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_exportcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletecode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletefields),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_fieldsearch, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_advancedfilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_modulatecolwidth, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_QStat_Item)});
            this.menu_operation.MergeOrder = 1;
            this.menu_operation.Name = "menu_operation";
            // 
            // barStatus
            // 
            this.barStatus.BarName = "barStatus";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barStatus, "barStatus");
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.CodeSelect_Panel,
            this.Search_Panel});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // CodeSelect_Panel
            // 
            this.CodeSelect_Panel.Controls.Add(this.dockPanel1_Container);
            this.CodeSelect_Panel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.CodeSelect_Panel.ID = new System.Guid("ecf8890c-6c2b-4c40-aa6c-f4437897a9d4");
            resources.ApplyResources(this.CodeSelect_Panel, "CodeSelect_Panel");
            this.CodeSelect_Panel.Name = "CodeSelect_Panel";
            this.CodeSelect_Panel.Options.ShowCloseButton = false;
            this.CodeSelect_Panel.Options.ShowMaximizeButton = false;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.panelControl3);
            this.dockPanel1_Container.Controls.Add(this.panelControl2);
            this.dockPanel1_Container.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.xtc_selectField);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // xtc_selectField
            // 
            resources.ApplyResources(this.xtc_selectField, "xtc_selectField");
            this.xtc_selectField.Name = "xtc_selectField";
            this.xtc_selectField.SelectedTabPage = this.xtp_field;
            this.xtc_selectField.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtp_field,
            this.xtp_customModel});
            // 
            // xtp_field
            // 
            this.xtp_field.Controls.Add(this.ucIndicatorsSelect1);
            this.xtp_field.Name = "xtp_field";
            resources.ApplyResources(this.xtp_field, "xtp_field");
            // 
            // ucIndicatorsSelect1
            // 
            resources.ApplyResources(this.ucIndicatorsSelect1, "ucIndicatorsSelect1");
            this.ucIndicatorsSelect1.Name = "ucIndicatorsSelect1";
            // 
            // xtp_customModel
            // 
            this.xtp_customModel.Controls.Add(this.ucCustomFieldModel1);
            this.xtp_customModel.Name = "xtp_customModel";
            resources.ApplyResources(this.xtp_customModel, "xtp_customModel");
            // 
            // ucCustomFieldModel1
            // 
            resources.ApplyResources(this.ucCustomFieldModel1, "ucCustomFieldModel1");
            this.ucCustomFieldModel1.Name = "ucCustomFieldModel1";
            this.ucCustomFieldModel1.TreeNodeMenu = this.Menu_TreeOperate;
            // 
            // Menu_TreeOperate
            // 
            this.Menu_TreeOperate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_setnewfolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletefolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_afreshfolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_createmodel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_copymodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_plastermodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletemodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_afreshmodelname),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletefields, true)});
            this.Menu_TreeOperate.Manager = this.barManager1;
            this.Menu_TreeOperate.Name = "Menu_TreeOperate";
            // 
            // menu_tool_setnewfolder
            // 
            resources.ApplyResources(this.menu_tool_setnewfolder, "menu_tool_setnewfolder");
            this.menu_tool_setnewfolder.Id = 42;
            this.menu_tool_setnewfolder.ImageIndex = 36;
            this.menu_tool_setnewfolder.Name = "menu_tool_setnewfolder";
            this.menu_tool_setnewfolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_setnewfolder_ItemClick);
            // 
            // menu_tool_deletefolder
            // 
            resources.ApplyResources(this.menu_tool_deletefolder, "menu_tool_deletefolder");
            this.menu_tool_deletefolder.Id = 43;
            this.menu_tool_deletefolder.ImageIndex = 35;
            this.menu_tool_deletefolder.Name = "menu_tool_deletefolder";
            this.menu_tool_deletefolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_deletefolder_ItemClick);
            // 
            // menu_tool_afreshfolder
            // 
            resources.ApplyResources(this.menu_tool_afreshfolder, "menu_tool_afreshfolder");
            this.menu_tool_afreshfolder.Id = 44;
            this.menu_tool_afreshfolder.ImageIndex = 37;
            this.menu_tool_afreshfolder.Name = "menu_tool_afreshfolder";
            this.menu_tool_afreshfolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_tool_afreshfolder_ItemClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_SelectCode);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // btn_SelectCode
            // 
            resources.ApplyResources(this.btn_SelectCode, "btn_SelectCode");
            this.btn_SelectCode.Name = "btn_SelectCode";
            this.btn_SelectCode.Click += new System.EventHandler(this.btn_SelectCode_Click);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // Search_Panel
            // 
            this.Search_Panel.Controls.Add(this.dockPanel3_Container);
            this.Search_Panel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.Search_Panel.ID = new System.Guid("737d1565-0205-453e-bff6-ef5bc665f474");
            resources.ApplyResources(this.Search_Panel, "Search_Panel");
            this.Search_Panel.Name = "Search_Panel";
            this.Search_Panel.Options.ShowCloseButton = false;
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.panelControl5);
            resources.ApplyResources(this.dockPanel3_Container, "dockPanel3_Container");
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.ucBuckUpFields1);
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Name = "panelControl5";
            // 
            // ucBuckUpFields1
            // 
            resources.ApplyResources(this.ucBuckUpFields1, "ucBuckUpFields1");
            this.ucBuckUpFields1.Name = "ucBuckUpFields1";
            // 
            // xtc_ModelSetting
            // 
            resources.ApplyResources(this.xtc_ModelSetting, "xtc_ModelSetting");
            this.xtc_ModelSetting.Name = "xtc_ModelSetting";
            this.xtc_ModelSetting.SelectedTabPage = this.xtp_BlankModel;
            this.xtc_ModelSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtp_BlankModel});
            this.xtc_ModelSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.xtc_ModelSetting_MouseUp);
            this.xtc_ModelSetting.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtc_ModelSetting_SelectedPageChanged);
            this.xtc_ModelSetting.CloseButtonClick += new System.EventHandler(this.xtc_ModelSetting_CloseButtonClick);
            // 
            // xtp_BlankModel
            // 
            this.xtp_BlankModel.Controls.Add(this.lblbtn_message);
            this.xtp_BlankModel.Controls.Add(this.ucGridControl1);
            this.xtp_BlankModel.Name = "xtp_BlankModel";
            resources.ApplyResources(this.xtp_BlankModel, "xtp_BlankModel");
            // 
            // lblbtn_message
            // 
            this.lblbtn_message.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.lblbtn_message.Appearance.BackColor2 = System.Drawing.Color.White;
            this.lblbtn_message.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbtn_message.Appearance.Options.UseBackColor = true;
            this.lblbtn_message.Appearance.Options.UseFont = true;
            this.lblbtn_message.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.lblbtn_message, "lblbtn_message");
            this.lblbtn_message.Name = "lblbtn_message";
            // 
            // ucGridControl1
            // 
            this.ucGridControl1.DataSource = null;
            resources.ApplyResources(this.ucGridControl1, "ucGridControl1");
            this.ucGridControl1.Name = "ucGridControl1";
            this.ucGridControl1.UCAllowColumnMoving = false;
            this.ucGridControl1.UCAllowColumnResizing = true;
            this.ucGridControl1.UCAllowCustomDrawCell = false;
            this.ucGridControl1.UCAllowEnableMenu = false;
            this.ucGridControl1.UCAllowFilter = true;
            this.ucGridControl1.UCAllowMouseDrag = true;
            this.ucGridControl1.UCAllowSort = true;
            this.ucGridControl1.UCFocusedColumnChanged = true;
            this.ucGridControl1.UCFocusedRowChanged = false;
            this.ucGridControl1.UCGridMouseUp = true;
            this.ucGridControl1.UCIsAllowMultiSelect = true;
            this.ucGridControl1.UCIsDescriptionType = true;
            this.ucGridControl1.UCIsEditable = true;
            this.ucGridControl1.UCIsFixedCloumn = true;
            addColumn1.COLUMNDATATYPE = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField;
            addColumn1.ColumnIsBool = false;
            addColumn1.ColumnTagValue = null;
            addColumn1.IsSetFocusedColumn = false;
            addColumn1.IsVisible = true;
            addColumn1.Key = "CODE";
            addColumn1.Value = "代码";
            addColumn2.COLUMNDATATYPE = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField;
            addColumn2.ColumnIsBool = false;
            addColumn2.ColumnTagValue = null;
            addColumn2.IsSetFocusedColumn = false;
            addColumn2.IsVisible = true;
            addColumn2.Key = "TITLE";
            addColumn2.Value = "简称";
            this.ucGridControl1.UCNewGridColumns.Add(addColumn1);
            this.ucGridControl1.UCNewGridColumns.Add(addColumn2);
            this.ucGridControl1.UCSetBackColor = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField;
            this.ucGridControl1.UCSetPopupMenuItem = this.Menu_GridOperate;
            this.ucGridControl1.UCShowIndicator = true;
            // 
            // Menu_GridOperate
            // 
            this.Menu_GridOperate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_distilldata),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_exportdata),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_importcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_exportcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletecode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletefields),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_advancedfilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_modulatecolwidth)});
            this.Menu_GridOperate.Manager = this.barManager1;
            this.Menu_GridOperate.Name = "Menu_GridOperate";
            // 
            // Menu_ModelOperate
            // 
            this.Menu_ModelOperate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_copymodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_plastermodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_savemodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_deletemodel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_afreshmodelname),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_tool_elsesavemodel)});
            this.Menu_ModelOperate.Manager = this.barManager1;
            this.Menu_ModelOperate.Name = "Menu_ModelOperate";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // menu_Stat_Item
            // 
            resources.ApplyResources(this.menu_Stat_Item, "menu_Stat_Item");
            this.menu_Stat_Item.Id = 17;
            this.menu_Stat_Item.Name = "menu_Stat_Item";
            // 
            // CustomQueryMainUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.xtc_ModelSetting);
            this.Controls.Add(this.CodeSelect_Panel);
            this.Controls.Add(this.Search_Panel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CustomQueryMainUI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CustomQueryMainUI_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomQueryMainUI_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.CodeSelect_Panel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtc_selectField)).EndInit();
            this.xtc_selectField.ResumeLayout(false);
            this.xtp_field.ResumeLayout(false);
            this.xtp_customModel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Menu_TreeOperate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.Search_Panel.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtc_ModelSetting)).EndInit();
            this.xtc_ModelSetting.ResumeLayout(false);
            this.xtp_BlankModel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Menu_GridOperate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_ModelOperate)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
