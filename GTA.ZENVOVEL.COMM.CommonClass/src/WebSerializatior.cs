/*
 * Turns a DataSet into a byte array and back with BinaryFormatter and the DataSet's binary
 * remoting format. Before serializing, every DateTime column of every table is set to Unspecified
 * mode. This changes the caller's DataSet, as does setting its RemotingFormat. Deserializing goes
 * through a nested binder that resolves only System.Data types and a short fixed list, rejecting
 * all others. The result is then cast to the caller's type.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.BZip2;

namespace GTA.ZENVOVEL.COMM.CommonClass
{
    public class WebSerializatior
    {
        #region ---GTA.ZENVOVEL.COMM.CommonClass.WebSerializatior.SerialDataSetWithRemotingBinary(DataSet dataset)
    

    
        /// <summary>
        /// 直接将dataset转换为byte形式
        /// </summary>
        /// <param name="dataset"></param>
        /// <returns></returns>
        public byte[] SerialDataSetWidthRemotingBinary(DataSet dataset)
        {

          

            // Unspecified mode makes DateTime values serialize without the time-zone offset
            // adjustment that the default mode applies.
            TransDateTimeCol(dataset);
            dataset.RemotingFormat = SerializationFormat.Binary;           
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            formatter.Serialize(ms, dataset);
            // ToArray still returns the written bytes after Close, so closing first loses nothing.
            ms.Close();
            return ms.ToArray();
        }
        #endregion

        #region
        /// <summary>
        /// 将byte直接转换为dataset
        /// </summary>
        /// <param name="dataSetBytes"></param>
        /// <returns></returns>
        public T UnSerialDataSetWithRemotingBinary<T>(byte[] dataSetBytes)
        {
            MemoryStream ms = new MemoryStream(dataSetBytes);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new DataSetBinder();
            object obj = formatter.Deserialize(ms);
            // A root object that is not a T throws InvalidCastException here, even though binding
            // succeeded.
            T ds = (T)obj;
            return ds;
        }
        #endregion

        #region  ---GTA.ZENVOVEL.COMM.CommonClass.WebSerializatior.TransDateTimeCol(DataSet _ds)
    

            /// <summary>
            /// 转时间类型
            /// </summary>
            /// <param name="_ds"></param>
        private void TransDateTimeCol(DataSet _ds)
        {
            foreach (DataTable _dt in _ds.Tables)
            {
                TransDataTimeCol(_dt);
            }
        }
    

        #endregion

        #region ---GTA.ZENVOVEL.COMM.CommonClass.WebSerializatior.TransDateTimeCol(DataTable _dt)
        /// <summary>
        /// 装换时间类型
        /// </summary>
        /// <param name="_dt"></param>
        private void TransDataTimeCol(DataTable _dt)
        {
            foreach (DataColumn _dc in _dt.Columns)
            {
                // Columns of other types, DateTimeOffset included, are left unchanged.
                if (_dc.DataType == typeof(DateTime))
                {
                    _dc.DateTimeMode = DataSetDateTime.Unspecified;
                }
            }
        }
        #endregion

        /// <summary>
        /// 只读取二进制DataSet所含的类型(System.Data的类型与其集合、版本)，其他类型拒绝
        /// </summary>
        private class DataSetBinder : SerializationBinder
        {
            /// <summary>
            /// Matching against this list is by exact Type, so subclasses of these types are not
            /// accepted.
            /// </summary>
            private static readonly Type[] m_Types = { typeof(System.Collections.ArrayList), typeof(System.Collections.BitArray), typeof(System.Collections.Hashtable), typeof(Version), typeof(Guid) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // GetType returns null for a name it cannot resolve, which falls through to the
                // exception below.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type != null && (type.Assembly == typeof(DataSet).Assembly || Array.IndexOf(m_Types, type) >= 0))
                {
                    return type;
                }
                // The message carries only the type name, so a stream naming System.IO.FileInfo
                // stops deserialization here.
                throw new SerializationException(typeName);
            }
        }
    }
}
