using System.Collections;
using System.Collections.Generic;
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI.DataExport
{
    /// <summary>
    /// 数据导出向导：各页把设置写入CreateDataSetUpEntity，导出时引发UIExportDataEvent(文件名)
    /// </summary>
    public class ExportMainUI : DevExpress.XtraEditors.XtraForm
    {
        // The wizard's pages and the export run come with the export job's issue.
        public delegate void UIExportDataDelegate(string fileName);

        /// <summary>
        /// 导出时引发
        /// </summary>
        public static event UIExportDataDelegate UIExportDataEvent;

        /// <summary>
        /// 导出设置（各页共用）
        /// </summary>
        public static ExprotDataSetUp CreateDataSetUpEntity = new ExprotDataSetUp();

        /// <summary>
        /// 选择的导出类型
        /// </summary>
        public static int EXPORTSELECTTYPE = 0;

        /// <summary>
        /// 单表查询导出的数据说明
        /// </summary>
        public static ExprotData ExprotData = new ExprotData();

        /// <summary>
        /// 导出的列（GridColumn）
        /// </summary>
        public static ArrayList GridControlColumns = new ArrayList();

        /// <summary>
        /// 导出的数据源
        /// </summary>
        public static object GridControlDataSource = null;

        /// <summary>
        /// 字段与其操作的对应
        /// </summary>
        public static List<OpreateRelationField> OpreateFieldRelationList = new List<OpreateRelationField>();

        /// <summary>
        /// 是否多表导出
        /// </summary>
        public static bool MulDataExport = false;

        /// <summary>
        /// 导出的视图
        /// </summary>
        public static DevExpress.XtraGrid.Views.Grid.GridView ExportView = null;

        /// <summary>
        /// 是否为单表或自定义查询的导出
        /// </summary>
        public bool IsAloneOrCustomQuery { get; set; }

    }
}
