using System;

namespace GTA.ZENVOVEL.COMM.EntityClass.SystemUpdate
{
    /// <summary>
    /// 下载文件服务的返回内容(服务端fileData对应FileContents)
    /// </summary>
    public class GetFileResponse
    {
        /// <summary>
        /// 文件内容
        /// </summary>
        public byte[] FileContents;
    }
}
