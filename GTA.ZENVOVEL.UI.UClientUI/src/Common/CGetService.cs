/*
 * Wraps a remote data query web service for the client UI and turns each call's compressed byte
 * payload into a DataSet. Each public method asks GetServiceWse for a proxy, calls one remote
 * operation, unzips the bytes with ZipHandle and deserializes them with WebSerializatior. Most
 * reference-table getters first look in a static file-backed cache keyed by their own method name,
 * and store what they download there. A WebException goes to TooTipMessage, which updates the
 * status bar and logs; other exceptions are logged through text and database listeners, and the
 * method returns null. Two static proxy lists, each with its own lock, let callers abort running
 * queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GTA.ZENVOVEL.SERVICE.RalleMex.DataQueryService;
using GTA.ZENVOVEL.COMM.CommonClass;
using Zip = GTA.ZENVOVEL.COMM.CommonClass.Zip;
using System.Security.Cryptography;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using GTA.ZENVOVEL.SERVICE.RalleMex.GTAUserRightService;
using DevExpress.XtraBars;
using System.Net;
using GTA.ZENVOVEL.UI.UClientUI.ProcessBar;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;

namespace GTA.ZENVOVEL.UI.UClientUI.Common
{
    /// <summary>
    /// Instances hold no state of their own. The cache, both proxy lists and both locks are static,
    /// so every instance shares them. A table cached through one instance is found by any other
    /// instance in the same process.
    /// </summary>
    public class CGetService
    {
        /// <summary>
        /// 本地文件缓存
        /// </summary>
        private static ICacheHelper cacheHelper = new CacheHelper(new FileCacheStrategy(Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["IndexDataPath"])));
        /// <summary>
        /// 自定义查询的服务对象列表
        /// </summary>
        public static List<DataQueryServiceWse> CustomQueryList = new List<DataQueryServiceWse>();
        /// <summary>
        /// Lock for CustomQueryList. ReleaseCustomQueryService and AddCustomerQueryService both
        /// take it, so an add cannot land in the middle of the abort, dispose and clear sequence.
        /// The list itself is public, and code that touches it directly does not take this lock.
        /// </summary>
        private static object m_CustomObject = new object();
        /// <summary>
        /// 即时查询的服务对象列表
        /// </summary>
        public static List<DataQueryServiceWse> SingleQueryList = new List<DataQueryServiceWse>();
        /// <summary>
        /// Lock for SingleQueryList, used by ReleaseSingleQueryService and AddSingleQueryService.
        /// It is kept apart from m_CustomObject so that releasing one kind of query does not wait
        /// on the other list.
        /// </summary>
        private static object m_SingleObject = new object();

        /// <summary>
        /// 获取树数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTreeData()
        {
            // A new serializer is built on each call, even though it is only used when the cache
            // misses. No serializer state is carried between calls.
            WebSerializatior objSer = new WebSerializatior();

            // Stays null until either the cache or the service supplies a value. The catch blocks
            // return null explicitly and do not read this variable.
            DataSet m_result = null;
            try
            {

                // The cache key is the method's own name, and each cached getter in this class
                // uses a different key, so entries don't overwrite each other. The stored object
                // is cast directly to DataSet. Anything else stored under this key throws
                // InvalidCastException, which the general catch logs before returning null.
                m_result = (DataSet)cacheHelper.GetCacheObject("GetTreeData");
                // A null from the cache counts as a miss. The first call downloads and stores the
                // tree; later calls in the process, from any instance, return the stored value
                // without contacting the service.
                if (m_result == null)
                {
                    // The order of steps is fixed. The service returns compressed bytes,
                    // GetUnZipBytes restores the serialized form, and only then can
                    // UnSerialDataSetWithRemotingBinary rebuild the DataSet. Handing the
                    // compressed bytes straight to the deserializer would fail and land in the
                    // general catch.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTreeData()));
                    // The value is stored before it is returned, so the next call skips the
                    // network. Nothing in this class removes, expires or refreshes this entry. A
                    // change on the server is not picked up while the entry exists.
                    cacheHelper.AddCacheObject("GetTreeData", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                // Connection failures get the status-bar notice and a text log entry instead of a
                // rethrow. The caller only receives null, so it cannot tell a network failure from
                // any other failure.
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                // Every other failure (cast, unzip, deserialize or cache access) is logged here. A
                // new LogManage is built each time, and a text listener and a database listener
                // are attached before Wirte sends the entry.
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                // The runtime type name and the literal method name identify where the entry came
                // from. The full exception text is passed along, so the stack trace is kept in the
                // log.
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTreeData", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取树数据异常",string.Empty);
                logManage.Wirte(logEntity);
                // After logging, the exception is swallowed and null is returned. Callers must
                // check for null before using the tree.
                return null;
            }

        }
        /// <summary>
        /// 获取表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTableView()
        {
            WebSerializatior objSer = new WebSerializatior();

            DataSet m_result = null;
            try
            {

                // Same cache-then-service sequence as GetTreeData, under its own key GetTableView.
                // A first call downloads and stores the table; a second call returns the stored
                // DataSet.
                m_result = (DataSet)cacheHelper.GetCacheObject("GetTableView");
                if (m_result == null)
                {
                    // The table view is fetched through a fresh proxy from GetServiceWse. It then
                    // goes through the same unzip and deserialize steps before it is cached.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTableView()));
                    cacheHelper.AddCacheObject("GetTableView", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                // Network errors are reported through TooTipMessage rather than the general
                // logger. Because the cache is written only after a successful download, a failed
                // call leaves the cache without a GetTableView entry, and the next call tries the
                // service again.
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                // Non-network errors are logged with both listeners under the method name
                // GetTableView, and null is returned.
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTableView", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }

        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="conditions"></param>
        /// <param name="pageNo"></param>
        /// <param name="PageSize"></param>
        /// <param name="PageCount"></param>
        /// <returns></returns>

        public DataSet GetDataQueryPager(string[] fields, string conditions, int pageNo, int PageSize, out int PageCount, string TbName, string[] _statefields)
        {
            
            // Paged results are not cached, because they depend on the field list, conditions,
            // page number, page size, table name and state fields. Each call goes to the service.
            WebSerializatior objSer = new WebSerializatior();

            try
            {
                // The service fills PageCount as an out value together with the returned bytes.
                // Its argument order differs from this method's: TbName and _statefields come
                // before the out parameter. Example: a request for page 2 with size 50 returns
                // that page's rows, and PageCount holds the count the service reports.
                DataSet m_result = (DataSet)objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetDataQueryPager(fields, conditions, pageNo, PageSize, TbName, _statefields, out PageCount)));
                return m_result;
            }
            catch (WebException webEx)
            {
                // C# requires an out parameter to be assigned on every path. Setting it to 0 here
                // does that and also tells the caller that no pages are available.
                PageCount = 0;
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                // Same reset to zero as the network branch, so every failure leaves PageCount at 0
                // alongside the null result.
                PageCount = 0;
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetDataQueryPager", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "自定义查询数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 自定义查询数据
        /// </summary>
        /// <param name="fields">指标列表</param>
        /// <param name="_codeList">股票代码</param>
        /// <returns></returns>
        public object GetCustomQueryData(DataSet fields, string[] _codeList)
        {
            // The serializer is created before validation. It goes unused when an input check
            // fails.
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Checked before any network call. A null or empty code list writes a text log
                // entry and returns null, so no proxy is created. Example: passing an array of
                // length 0 returns null at this point.
                if (_codeList == null || _codeList.Length == 0)
                {
                    Log.TxtErrorWirte("CGetService", "GetCustomQueryData", "代码不能为空", "分页查询数据失败", "");
                    return null;
                }
                // The indicator DataSet needs at least one table, and its first table needs at
                // least one row. The || operators short-circuit, so Tables[0] is read only when
                // Count is above zero. An empty DataSet therefore returns null here instead of
                // throwing. A DataSet with one table and no rows is also rejected.
                if (fields == null || fields.Tables.Count == 0 || fields.Tables[0].Rows.Count == 0)
                {
                    Log.TxtErrorWirte("CGetService", "GetCustomQueryData", "指标列表不能为空", "分页查询数据失败", "");
                    return null;
                }
                // The declared return type is object, but the value is a deserialized DataSet, so
                // callers have to cast it. The proxy used here is not added to CustomQueryList.
                object m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetCustomQueryData(fields, _codeList)));
                return m_result;
            }
            catch (Exception ex)
            {
                // This method has no WebException branch. Network failures skip TooTipMessage and
                // the status bar update, and are logged with both listeners like any other
                // exception.
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetCustomQueryData", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "自定义查询数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }

        }
        /// <summary>
        /// 释放自定义查询的对象
        /// </summary>
        public static void ReleaseCustomQueryService()
        {
            // The lock is held across the whole loop and the Clear call. Without it, an
            // AddCustomerQueryService running during enumeration would change the list and make
            // foreach throw InvalidOperationException.
            lock (m_CustomObject)
            {
                foreach (DataQueryServiceWse _Service in CustomQueryList)
                {
                    // The add methods do not filter nulls, so null entries can be in the list.
                    // They are skipped here.
                    if (_Service != null)
                    {
                        // Abort cancels any request still in progress on the proxy, and Dispose
                        // then releases it. A disposed proxy should not be reused, which is why
                        // the list is cleared straight after the loop.
                        _Service.Abort();
                        _Service.Dispose();
                    }
                }
                // After clearing, the list is empty but the same List instance is kept. Later adds
                // go into the same object.
                CustomQueryList.Clear();
            }
        }
        /// <summary>
        /// 添加自定义查询的对象
        /// </summary>
        /// <param name="_ob"></param>
        public static void AddCustomerQueryService(DataQueryServiceWse _ob)
        {
            lock (m_CustomObject)
            {
                // The list field is public and can be assigned. If it is null, the proxy is
                // quietly not recorded and can no longer be aborted through
                // ReleaseCustomQueryService.
                if (CustomQueryList != null)
                {
                    // Duplicates are not checked. A proxy added twice would be aborted and
                    // disposed twice when the list is released.
                    CustomQueryList.Add(_ob);
                }
            }
        }
        /// <summary>
        /// 对指定表进行即时查询
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="orderKeyDS"></param>
        /// <param name="conditions"></param>
        /// <param name="specialcondition"></param>
        /// <param name="pageNo"></param>
        /// <param name="PageSize"></param>
        /// <param name="PageCount"></param>
        /// <param name="TbName"></param>
        /// <returns></returns>
        public DataSet SearchDataPager(string[] fields, DataSet orderKeyDS, string conditions,
            string specialcondition, int pageNo, int PageSize, ref int PageCount, string TbName)
        {
            // The serializer is unused if the remote call throws first.
            WebSerializatior objSer = new WebSerializatior();
            // The proxy is taken into a local variable instead of being used inline. That way it
            // can be registered before the call, and ReleaseSingleQueryService on another thread
            // can abort the query while it is running.
            DataQueryServiceWse _ws = GetServiceWse();
            if (_ws != null)
            {
                // Registering under the m_SingleObject lock puts this proxy in the set that
                // ReleaseSingleQueryService aborts and disposes. It stays in the list after the
                // call completes, until the next release clears it.
                AddSingleQueryService(_ws);
            }
            try
            {
                // CDataQueryCommon.NewDataFirst supplies the current sort-order flag at call time,
                // so changing that setting affects the next search. PageCount is passed by ref:
                // the caller's value goes in and the service's value comes back.
                DataSet m_result = (DataSet)objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(_ws.SearchDataPager(fields, orderKeyDS, conditions, specialcondition, pageNo, PageSize,TbName, ref PageCount, CDataQueryCommon.NewDataFirst)));
                return m_result;
            }
            catch (WebException webEx)
            {
                // When the network fails, the caller's PageCount is overwritten with 0, whatever
                // value it held before the call.
                PageCount = 0;
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                // Other failures also reset PageCount to 0 and return null after logging under the
                // method name SearchDataPager.
                PageCount = 0;
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "SearchDataPager", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "单表查询数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 释放即时查询的对象
        /// </summary>
        public static void ReleaseSingleQueryService()
        {
            // The lock is held over the loop and the Clear call, so an AddSingleQueryService from
            // a concurrent SearchDataPager waits until the release has finished.
            lock (m_SingleObject)
            {
                foreach (DataQueryServiceWse _Service in SingleQueryList)
                {
                    // Null entries can appear because AddSingleQueryService does not filter them
                    // out. They are skipped.
                    if (_Service != null)
                    {
                        // Aborting first stops a search that may still be running. Disposing then
                        // releases the proxy's resources.
                        _Service.Abort();
                        _Service.Dispose();
                    }
                }
                // Clearing drops the references to the disposed proxies, so a later release does
                // not abort or dispose them again.
                SingleQueryList.Clear();
            }
        }
        /// <summary>
        /// 添加即时查询的对象
        /// </summary>
        /// <param name="_ob"></param>
        public static void AddSingleQueryService(DataQueryServiceWse _ob)
        {
            lock (m_SingleObject)
            {
                // If the public list has been set to null, the proxy is not recorded and a later
                // release cannot abort it.
                if (SingleQueryList != null)
                {
                    // Duplicates are kept. SearchDataPager adds one entry per call, so repeated
                    // searches grow the list until ReleaseSingleQueryService empties it.
                    SingleQueryList.Add(_ob);
                }
            }
        }
        /// <summary>
        /// 获取代码分类表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_CODETYPE()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under the key GetTCM_CODETYPE. A null from the cache triggers a download
                // followed by a store.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTCM_CODETYPE");
                if (m_result == null)
                {
                    // Same unzip-then-deserialize order as the other byte-returning calls. The
                    // result is assigned before it is cached, so the cache never receives the raw
                    // bytes.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTCM_CODETYPE()));
                    cacheHelper.AddCacheObject("GetTCM_CODETYPE", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                // A network failure returns null and leaves the cache unchanged, so the next call
                // tries the service again.
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                // The log entry names the method GetCODETYPE, not GetTCM_CODETYPE. Searches of the
                // log have to use that text.
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetCODETYPE", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取代码分类表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 主要为编辑器提供前100条数据进行即时查询
        /// </summary>
        /// <returns></returns>
        public DataSet GetFieldCount(string TableName, string FieldName)
        {
            // The serializer is created on every call, since this method has no cache path.
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Not cached: each call sends the table and field names to the service. Two calls
                // with the same names make two round trips.
                DataSet m_result = (DataSet)objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetFieldCount(TableName, FieldName)));
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetFieldCount", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "即时查询表中前100条数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 查询网络异常
        /// </summary>
        private void TooTipMessage(WebException webEx)
        {
            try
            {
                // The status bar caption is set from the resource string
                // CGetService_CanNotConnectionNet through the static
                // CMainProcessBar.StatusStateBar. Every network failure from any method in this
                // class updates the same bar item.
                CMainProcessBar.StatusStateBar.Caption = Resources.CGetService_CanNotConnectionNet;
                // Called after the caption is set. If setting the caption throws, this call and
                // the log entry below are skipped, and control moves to the catch block.
                CProcessCommonClass.NoShowing();
                // Only the text listener is attached here. The network error is not sent to the
                // database listener, which is what the general error paths use.
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                // The source is a fixed string rather than GetType().FullName, so entries from
                // here carry that literal namespace, not this class's runtime name.
                LogEntity logEntity = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.OSUCClientUI.Common.CGetService", "TooTipMessage", EnumLogType.系统日志, EnumLogLevel.错误, webEx.ToString(), string.Empty, "网络异常",string.Empty);
                logManage.Wirte(logEntity);
            }
            catch (Exception ex)
            {
                // If updating the status bar or writing the first log fails, this secondary error
                // is logged with both listeners and swallowed. The catch blocks that call
                // TooTipMessage then carry on to return null.
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.OSUCClientUI.Common.CGetService", "TooTipMessage", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "网络异常提示信息",string.Empty);
                logManage.Wirte(logEntity);
            }
        }
        /// <summary>
        /// 获取更新情况表数据(本地)
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_CONFIG_LocalFile()
        {
            // The serializer is not used on any path of this method.
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Reads only the cache entry under the key GetTCM_CONFIG, which GetTCM_CONFIG
                // writes. This method does not contact the service, so it returns null until that
                // entry exists.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTCM_CONFIG");
                // A cache miss returns null without logging anything, the same result as a caught
                // exception. The caller can't tell the two cases apart.
                if (m_result == null)
                {
                    return null;
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTCM_CONFIG", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取更新情况表数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取更新情况表数据(继续升级)
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_CONFIG()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Shares the GetTCM_CONFIG key with GetTCM_CONFIG_LocalFile. A value stored here
                // becomes visible to that reader.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTCM_CONFIG");
                if (m_result == null)
                {
                    // On a miss the table is downloaded and then cached. Example: the first call
                    // fills the entry, and a later GetTCM_CONFIG_LocalFile call returns that same
                    // cached table.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTCM_CONFIG()));
                    cacheHelper.AddCacheObject("GetTCM_CONFIG", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTCM_CONFIG", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取更新情况表数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取数据更新情况(远程)
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_CONFIG_RemoteFile()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Skips the cache in both directions. It neither reads nor writes the
                // GetTCM_CONFIG entry, so the locally cached copy stays as it was, and the two
                // results can differ.
                DataSet m_result = (DataSet)objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTCM_CONFIG()));
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTCM_CONFIG", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取更新情况表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取编码表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_CODE()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTCM_CODE. The first successful call downloads the table; later
                // calls read it from the cache.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTCM_CODE");
                if (m_result == null)
                {
                    // Same pipeline as the other cached getters: fetch the compressed bytes, unzip
                    // them, deserialize, then store.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTCM_CODE()));
                    cacheHelper.AddCacheObject("GetTCM_CODE", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTCM_CODE", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取编码表数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 取得概念板块的板块信息
        /// </summary>
        /// <returns></returns>
        public DataSet Get_TSM_CONCEPTPLATE(int _LangType)
        {
            // No serializer is created. This service call returns its result in a form that is
            // cast directly, with no unzip step.
            DataSet m_result = null;
            try
            {
                m_result = null;
                // The service result is cast straight to DataSet, with no unzip or deserialize
                // step, and nothing is cached. Each call for a given _LangType makes a new round
                // trip.
                m_result = (DataSet)GetServiceWse().Get_TSM_CONCEPTPLATE(_LangType);
                return m_result;
            }
            catch (WebException webEx)
            {
                // Unlike the other concept-plate methods below, this one has a WebException
                // branch, so a network failure updates the status bar as well as the log.
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "Get_TSM_CONCEPTPLATE", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "取得概念板块的板块信息数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 自定查询概念板块下的代码信息
        /// </summary>
        /// <returns></returns>
        public DataSet Get_TSM_CONCEPTPLATEQUERY(string[] _strList, int _LangType)
        {
            DataSet m_result = null;
            try
            {
                m_result = null;
                // Direct cast with no decompression and no cache. The string list and language
                // type go to the service unchanged, and nothing here checks for a null or empty
                // list.
                m_result = (DataSet)GetServiceWse().Get_TSM_CONCEPTPLATEQUERY(_strList, _LangType);
                return m_result;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "Get_TSM_CONCEPTPLATEQUERY", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "自定查询概念板块下的代码信息数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 取得指数成分股下的代码信息
        /// </summary>
        /// <returns></returns>
        public DataSet Get_TSM_STOCKINDEX(string[] _strList)
        {
            DataSet m_result = null;
            try
            {
                m_result = null;
                // The returned value is cast directly to DataSet and is not cached. Nothing here
                // checks the code list, so null or empty input reaches the service.
                m_result = (DataSet)GetServiceWse().Get_TSM_STOCKINDEX(_strList);
                return m_result;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "Get_TSM_STOCKINDEX", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "取得指数成分股下的代码信息数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 基金板块的管理员以及托管人信息
        /// </summary>
        /// <returns></returns>
        public DataSet Get_TSM_FUNDCONCEPTPLATE()
        {
            DataSet m_result = null;
            try
            {
                m_result = null;
                // Takes no arguments, yet the result is not cached: each call contacts the
                // service.
                m_result = (DataSet)GetServiceWse().Get_TSM_FUNDCONCEPTPLATE();
                return m_result;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "Get_TSM_FUNDCONCEPTPLATE", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "基金板块的管理员以及托管人信息异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 依据管理公司信息查询基金代码信息
        /// </summary>
        /// <returns></returns>
        public DataSet Get_FundByManage(string[] _ManageList)
        {
            DataSet m_result = null;
            try
            {
                m_result = null;
                // The manager list is passed through without checks, and the result is cast
                // directly to DataSet.
                m_result = (DataSet)GetServiceWse().Get_FundByManage(_ManageList);
                return m_result;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "Get_FundByManage", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "依据管理公司信息查询基金代码信息异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 依据托管人信息查询基金代码信息
        /// </summary>
        /// <returns></returns>
        public DataSet Get_FundByDepName(string[] _DepNameList)
        {
            DataSet m_result = null;
            try
            {
                m_result = null;
                // Same direct call as Get_FundByManage, but filtered by the custodian list. The
                // result is not cached.
                m_result = (DataSet)GetServiceWse().Get_FundByDepName(_DepNameList);
                return m_result;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "Get_FundByDepName", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "依据托管人信息查询基金代码信息信息异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 获取生成树的字段数据视图
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_FLDS()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_FLDS. A miss downloads and stores the field view, and a hit
                // returns the stored DataSet with no round trip.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_FLDS");
                if (m_result == null)
                {
                    // Uses the unzip-then-deserialize pipeline, so the service must return
                    // compressed serialized bytes for this table.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_FLDS()));
                    cacheHelper.AddCacheObject("GetTSM_FLDS", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_FLDS", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取生成树的字段数据视图异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取基金树情况表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_FUNDCONCTREE()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_FUNDCONCTREE. Compare Get_TSM_FUNDCONCEPTPLATE, which is not
                // cached.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_FUNDCONCTREE");
                if (m_result == null)
                {
                    // A download happens only when the cache lookup above returned null.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_FUNDCONCTREE()));
                    cacheHelper.AddCacheObject("GetTSM_FUNDCONCTREE", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_FUNDCONCTREE", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取基金树情况表数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 获取节假日信息表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_HOLIDAYS()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTCM_HOLIDAYS. Once stored, the holiday table is not refetched in
                // this process by anything in this class.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTCM_HOLIDAYS");
                if (m_result == null)
                {
                    // Fetched, unzipped and deserialized only on a cache miss.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTCM_HOLIDAYS()));
                    cacheHelper.AddCacheObject("GetTCM_HOLIDAYS", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTCM_HOLIDAYS", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取节假日信息表数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 获取所有字段数据视图
        /// </summary>
        /// <returns></returns>
        public DataSet GetALONE_FLDS_VIEW()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetALONE_FLDS_VIEW, a different key from GetTSM_FLDS, so the two
                // field views are stored separately.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetALONE_FLDS_VIEW");
                if (m_result == null)
                {
                    // The download path is taken only when the lookup returned null.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetALONE_FLDS_VIEW()));
                    cacheHelper.AddCacheObject("GetALONE_FLDS_VIEW", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetALONE_FLDS_VIEW", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取所有字段数据视图异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 获取单位表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_UNIT()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTCM_UNIT. The first successful call stores the table; a failed
                // call stores nothing.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTCM_UNIT");
                if (m_result == null)
                {
                    // Same decompression and deserialization as the other cached tables.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTCM_UNIT()));
                    cacheHelper.AddCacheObject("GetTCM_UNIT", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTCM_UNIT", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取单位表数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }

        }

        /// <summary>
        /// 获取数据类型数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_DATATYPE()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTCM_DATATYPE.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTCM_DATATYPE");
                if (m_result == null)
                {
                    // Downloaded only on a miss, then stored before returning.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTCM_DATATYPE()));
                    cacheHelper.AddCacheObject("GetTCM_DATATYPE", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTCM_DATATYPE", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取数据类型数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }

        }
        /// <summary>
        /// 获取用户拥有权限的库数据
        /// </summary>
        /// <param name="_usercustomer"></param>
        /// <returns></returns>
        public DataSet GetUserDataBase(GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService.Customer _usercustomer)
        {
            try
            {
                // Uses a different service type, GTAUserRightServiceWse, built by the same
                // UserDataConfig factory. It does not go through GetServiceWse, so a failure while
                // creating it falls into this method's own catch blocks instead of getting a
                // default proxy.
                GTAUserRightServiceWse _ws = (GTAUserRightServiceWse)UserDataConfig.CreateWebService(typeof(GTAUserRightServiceWse));

                // The login service's Customer and the user-right service's Customer are distinct
                // types from two namespaces, so the caller's object cannot be passed directly.
                // CopyEntityToEntity transfers its values into a new instance.
                GTA.ZENVOVEL.SERVICE.RalleMex.GTAUserRightService.Customer _Customer = new GTA.ZENVOVEL.SERVICE.RalleMex.GTAUserRightService.Customer();
                UtilityClass.CopyEntityToEntity(_usercustomer, _Customer);

                // The DataSet comes back directly, with no unzip or deserialize step and no
                // caching, so permissions are fetched again on every call.
                return _ws.GetUserDBList(_Customer);
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetUserDataBase", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取用户拥有权限的库数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取UI菜单表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_UIMENU()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTCM_UIMENU. Menu data downloaded once is reused for the rest of
                // the process.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTCM_UIMENU");
                if (m_result == null)
                {
                    // Downloaded only on a cache miss.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTCM_UIMENU()));
                    cacheHelper.AddCacheObject("GetTCM_UIMENU", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTCM_UIMENU", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取UI菜单表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 获取关键字数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_KEYS()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTCM_KEYS.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTCM_KEYS");
                if (m_result == null)
                {
                    // Fetched and stored only when the lookup above returned null.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTCM_KEYS()));
                    cacheHelper.AddCacheObject("GetTCM_KEYS", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTCM_KEYS", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取关键字数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 获取说明书信息数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_DBHELPPDF(string Temp_DBID)
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Not cached. The result depends on Temp_DBID, and each call goes to the service.
                DataSet m_result = null;
                // Uses the compressed byte pipeline even though nothing is cached: unzip first,
                // then deserialize.
                m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_DBHELPPDF(Temp_DBID)));
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_DBHELPPDF", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取说明书信息数据异常", string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 获取说明书内容
        /// </summary>
        /// <returns></returns>
        public DataSet GetPDF_CONTENT(int PDFID)
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                DataSet m_result = null;
                // Not cached. Each PDFID leads to a separate round trip through the unzip and
                // deserialize pipeline.
                m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetPDF_CONTENT(PDFID)));
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetPDF_CONTENT", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取说明书内容异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// 获取关键字类型数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTCM_KEYTYPE()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTCM_KEYTYPE, separate from the GetTCM_KEYS entry.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTCM_KEYTYPE");
                if (m_result == null)
                {
                    // Downloaded only on a miss, then stored.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTCM_KEYTYPE()));
                    cacheHelper.AddCacheObject("GetTCM_KEYTYPE", m_result);
                }
                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTCM_KEYTYPE", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取关键字类型数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 数据写入到数据库
        /// </summary>
        /// <param name="modeCode"></param>
        /// <param name="functionCode"></param>
        /// <param name="errorMessage"></param>
        /// <param name="logMessage"></param>
        /// <param name="context"></param>
        public void WirteErrorToDB(string modeCode, string functionCode, string errorMessage, string logMessage, string context)
        {
            // No handler here: an exception from the remote call reaches the caller, unlike the
            // getters, which return null.
            GetServiceWse().WirteErrorToDB(modeCode, functionCode, errorMessage, logMessage, context);
        }
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="modeCode"></param>
        /// <param name="functionCode"></param>
        /// <param name="errorMessage"></param>
        /// <param name="logMessage"></param>
        /// <param name="context"></param>
        public void WirteErrorToTxt(string modeCode, string functionCode, string errorMessage, string logMessage, string context)
        {
            // Same as WirteErrorToDB, but this remote operation writes to text. Exceptions from
            // the call are not caught here.
            GetServiceWse().WirteErrorToTxt(modeCode, functionCode, errorMessage, logMessage, context);
        }
        /// <summary>
        /// Returns the service's file responses, or null after a network or other failure has been
        /// reported and logged.
        /// </summary>
        public GetFileResponse[] ExportDataResult(ExportAttributeParameter _ExportAttributeParameter, string fileName, string dirPath, string dbtpath)
        {

            try
            {
                // Overwrites the caller's IsSortNew with the current NewDataFirst setting before
                // the call. The passed parameter object is changed as a side effect, whatever the
                // caller had set.
                _ExportAttributeParameter.IsSortNew = CDataQueryCommon.NewDataFirst;
                return GetServiceWse().ExportDataResult(_ExportAttributeParameter, fileName, dirPath, dbtpath);
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {

                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "ExportDataResult", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "导出数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }

        }

        /// <summary>
        /// 获取本地缓存数据
        /// </summary>
        /// <returns></returns>
        public string GetSettingCacheData()
        {
            try
            {
                // Only WebException is caught. Any other exception from creating or calling the
                // proxy reaches the caller.
                return GetServiceWse().GetSettingCacheData();
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
        }

        /// <summary>
        /// 获取服务器端保留导出文件目录
        /// </summary>
        /// <param name="_username"></param>
        /// <param name="_exporttype"></param>
        /// <returns></returns>
        public string GetFileSavePath(string _username, int _exporttype)
        {
            try
            {
                // Passes the user name and export type to the service. As in GetSettingCacheData,
                // only network errors are turned into null.
                return GetServiceWse().GetFileSavePath(_username, _exporttype);
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
        }
        /// <summary>
        /// 获取字段属于何种类型数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetFLDS_TYPE_View()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetFLDS_TYPE_View. Later calls return the stored copy.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetFLDS_TYPE_View");
                if (m_result == null)
                {
                    // Downloaded, unzipped and deserialized only when the cache had nothing under
                    // this key.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetFLDS_TYPE_View()));
                    cacheHelper.AddCacheObject("GetFLDS_TYPE_View", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetFLDS_TYPE_View", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取字段属于何种类型数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }

        }
        /// <summary>
        /// 获取数据文件
        /// </summary>
        /// <returns></returns>
        public GetFileResponse GetFile()
        {
            try
            {
                // Returns the service's response object directly, with no unzip, deserialize or
                // cache step.
                return GetServiceWse().GetFile();
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetFile", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取数据文件异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

        /// <summary>
        /// Overload that asks for one named file through GetOneFile. Its log entries use the method
        /// name GetFile, like the parameterless overload, but carry a different description.
        /// </summary>
        public GetFileResponse GetFile(string _fileName)
        {
            try
            {
                // The file name is passed through unchecked, and the response is returned as
                // received.
                return GetServiceWse().GetOneFile(_fileName);
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetFile", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取具体缓存文件异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取WebService引用
        /// </summary>
        /// <returns></returns>
        private DataQueryServiceWse GetServiceWse()
        {
            DataQueryServiceWse _Service = null;
            try
            {
                // UserDataConfig.CreateWebService builds the proxy from the requested type. The
                // cast requires it to return a DataQueryServiceWse, and anything else throws into
                // the general catch.
                _Service = (DataQueryServiceWse)UserDataConfig.CreateWebService(typeof(DataQueryServiceWse));
                return _Service;
            }
            catch (WebException webEx)
            {
                // On a network failure, a default-constructed DataQueryServiceWse is returned
                // instead of null, so callers' member calls do not hit a null reference. That
                // proxy is not set up by UserDataConfig.
                TooTipMessage(webEx);
                return new DataQueryServiceWse();
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetServiceWse", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取服务类异常", string.Empty);
                logManage.Wirte(logEntity);
                // Same fallback for other failures: the error is logged, and an unconfigured proxy
                // is returned so the calling method keeps to its normal path.
                return new DataQueryServiceWse();
            }
        }
        /// <summary>
        /// 获取库数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_DBS()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_DBS. The first successful call stores the table, and later
                // calls read it back.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_DBS");
                if (m_result == null)
                {
                    // Downloaded only on a miss, then stored.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_DBS()));
                    cacheHelper.AddCacheObject("GetTSM_DBS", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_DBS", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取库数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }

        }
        /// <summary>
        /// 代码集合关系表
        /// </summary>
        /// <returns></returns>
        public DataSet GetTRM_CONCCODE()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTRM_CONCCODE.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTRM_CONCCODE");
                if (m_result == null)
                {
                    // Fetched through the compressed pipeline only when the lookup returned null.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTRM_CONCCODE()));
                    cacheHelper.AddCacheObject("GetTRM_CONCCODE", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTRM_CONCCODE", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取代码集合关系表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取股票基本信息表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_STOCKINFO()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_STOCKINFO.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_STOCKINFO");
                if (m_result == null)
                {
                    // Downloaded and stored on the first successful call only.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_STOCKINFO()));
                    cacheHelper.AddCacheObject("GetTSM_STOCKINFO", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_STOCKINFO", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取股票基本信息表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取基金基本信息表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_FUNDINFO()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_FUNDINFO.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_FUNDINFO");
                if (m_result == null)
                {
                    // Fetched only on a miss. A WebException here leaves the cache empty for the
                    // next attempt.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_FUNDINFO()));
                    cacheHelper.AddCacheObject("GetTSM_FUNDINFO", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_FUNDINFO", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取基金基本信息表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取权证信息表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_WARRINFO()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_WARRINFO.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_WARRINFO");
                if (m_result == null)
                {
                    // Downloaded, unzipped, deserialized and stored only when nothing was cached.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_WARRINFO()));
                    cacheHelper.AddCacheObject("GetTSM_WARRINFO", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_WARRINFO", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取权证信息表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        ///  获取工业代码信息表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_INDCINFO()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_INDCINFO.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_INDCINFO");
                if (m_result == null)
                {
                    // Fetched only on a miss, then written to the cache before returning.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_INDCINFO()));
                    cacheHelper.AddCacheObject("GetTSM_INDCINFO", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_INDCINFO", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取工业代码信息表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取期货信息表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_FUTINFO()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_FUTINFO.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_FUTINFO");
                if (m_result == null)
                {
                    // Downloaded only when the cache lookup returned null.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_FUTINFO()));
                    cacheHelper.AddCacheObject("GetTSM_FUTINFO", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_FUTINFO", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取期货信息表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        ///  获取债券信息表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_BONDINFO()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_BONDINFO.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_BONDINFO");
                if (m_result == null)
                {
                    // Fetched and stored on a miss. A hit returns without contacting the service.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_BONDINFO()));
                    cacheHelper.AddCacheObject("GetTSM_BONDINFO", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_BONDINFO", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取债券信息表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        ///  获取银行基本信息表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_BANKINFO()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_BANKINFO.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_BANKINFO");
                if (m_result == null)
                {
                    // Downloaded only on a miss. Failures leave the key unset so that a later call
                    // tries again.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_BANKINFO()));
                    cacheHelper.AddCacheObject("GetTSM_BANKINFO", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_BANKINFO", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取银行基本信息表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }
        /// <summary>
        /// 获取指数信息表数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetTSM_INDEXINFO()
        {
            WebSerializatior objSer = new WebSerializatior();
            try
            {
                // Cached under GetTSM_INDEXINFO, the last of the per-table keys in this class.
                DataSet m_result = (DataSet)cacheHelper.GetCacheObject("GetTSM_INDEXINFO");
                if (m_result == null)
                {
                    // Same miss-only download as the other cached getters: fetch, unzip,
                    // deserialize, store.
                    m_result = objSer.UnSerialDataSetWithRemotingBinary<DataSet>(Zip.ZipHandle.GetUnZipBytes(GetServiceWse().GetTSM_INDEXINFO()));
                    cacheHelper.AddCacheObject("GetTSM_INDEXINFO", m_result);
                }

                return m_result;
            }
            catch (WebException webEx)
            {
                // As in every cached getter, a network failure returns null and writes nothing to
                // the cache.
                TooTipMessage(webEx);
                return null;
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());
                logManage.m_logger.AttachTraceListen(new DbTraceListen());
                LogEntity logEntity = logManage.CreateErrorLog(this.GetType().FullName, "GetTSM_INDEXINFO", EnumLogType.系统日志, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取指数信息表数据异常",string.Empty);
                logManage.Wirte(logEntity);
                return null;
            }
        }

    }
}
