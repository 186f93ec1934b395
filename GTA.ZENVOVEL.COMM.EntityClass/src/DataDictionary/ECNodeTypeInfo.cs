using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionary
{
    /// <summary>
    /// 功能:体系节点类型：类型0为类别、类型1为字段实体类
    /// </summary>
    public class ECNodeTypeInfo
    {
        /// <summary>
        /// 功能:体系节点类型：类型0为类别、类型1为字段
        /// </summary>
        public ECNodeTypeInfo()
        { }

        /// <summary>
        /// 节点类型
        /// </summary>
        public Int32 NODETYPE = Int32.MaxValue;
        /// <summary>
        /// 节点描述
        /// </summary>
        public String NODETYPEDESC;
        /// <summary>
        /// 更新ID
        /// </summary>
        public Int32 UPDATEID = Int32.MaxValue;
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UPDATETIME = DateTime.MaxValue;
        /// <summary>
        /// 更新状态
        /// </summary>
        public Int32 UPDATESTATE = Int32.MaxValue;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime STARTTIME = DateTime.MaxValue;
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime ENDTIME = DateTime.MaxValue;
    }
}
