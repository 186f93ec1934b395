using System;
using System.Data;

namespace GTA.ZENVOVEL.COMM.EntityClass.SoftUpdateTypeDataSet
{
    /// <summary>
    /// 软件升级信息（实体类只引用数据集本身）
    /// </summary>
    public class DsSoftUpdate : DataSet
    {
    }
}
