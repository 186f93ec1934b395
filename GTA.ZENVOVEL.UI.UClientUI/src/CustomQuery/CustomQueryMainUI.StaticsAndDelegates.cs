/*
 * Declares static and nested members of the custom query form: a private object instance, a public
 * extraction-parameter list shared by every form instance, and a parameterless void delegate type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.COMM.CommonClass;


namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    public partial class CustomQueryMainUI : XtraForm
    {
        private static Object m_Object = new object();

        /// <summary>
        /// 用于存放数据提取的参数，以便另存方案
        /// </summary>
        static public List<ExtractPara> ExtractParaList = new List<ExtractPara>();

        private delegate void MessageShowing();
    }
}
