/*
 * Declares DataTables shared by every instance of the custom query form, together with delegate
 * types for progress display, list binding and export. Most of the tables are created once,
 * through UCCustomMakeTable factory methods, when the class is first used. The unit, parameter and
 * kid tables start as null and are filled elsewhere. Because these fields are static, every open
 * instance of the form reads and changes the same table objects.
 */
using System.Data;
using System.Windows.Forms;
using GTA.ZENVOVEL.COMM.EntityClass;
using GTA.ZENVOVEL.COMM.EntityClass.Client;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect;
using GTA.ZENVOVEL.UI.UClientUI.Statistics;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.UI.UClientUI.Common;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    public partial class CustomQueryMainUINew : DevExpress.XtraEditors.XtraForm
    {
        private static object m_Object = new object();
        public static DataTable m_GetIndicatorsData = UCCustomMakeTable.MakeConditionList();                                   //已选指标条件集合 
        /// <summary>
        /// Starts as null, so code that reads it before it has been assigned must check for null.
        /// </summary>
        public static DataTable m_GetUnitTable = null;                                                                        //指标单位集合
        public static DataTable m_GetParameterTable = null;                                                                   //参数集合
        public static DataTable m_GetParameterTemp = UCCustomMakeTable.MakeParameterTemp();                                   //参数备份集合
        public static DataTable m_GetOtherKeysDefultTable = UCCustomMakeTable.MakeOtherParameter();                           //其他key值集合  
        /// <summary>
        /// Also starts as null, unlike the tables built by the factory methods above.
        /// </summary>
        public static DataTable dtKid = null;
        public static DataTable dtSaveByname = UCCustomMakeTable.MaketSaveCustomByNameTB();                                  //保存定制数据的表结构
        public static DataTable dtSaveParameterData = UCCustomMakeTable.MaketSaveCustomParameterInfoTB();                    //保存定制参数信息的表


        #region 下拉进度条

        /// <summary>
        /// Takes a count to show on the progress display.
        /// </summary>
        delegate void ShowProcessDelegate(int _count);

        #endregion

        delegate void BindListDelegate(System.Data.DataView dv);

        #region 导出

        /// <summary>
        /// Takes the name of the export target file.
        /// </summary>
        delegate void ExportDelegate(string _fileName);

        #endregion
    }
}
