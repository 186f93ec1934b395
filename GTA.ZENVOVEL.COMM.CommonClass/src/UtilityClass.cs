/*
 * Static helpers for several unrelated jobs: reflection-based member copying and dotted-path reads
 * and writes, string and value checks, DataTable persistence as XML files, and subtree extraction
 * from a self-referencing table. Others cover IP and subnet tests, a digit-string key derivation,
 * MD5 hex hashing, IIS service control, and finding or controlling running processes by executable
 * path. The class keeps no state beyond one constant, so calls need no order. Where methods
 * cooperate, CopyObject moves each field through GetProperty and SetProperty, and
 * GetMaxWidthForColumn measures with GetStringLen. The XML readers and writers share one naming
 * rule: a folder plus the table name plus ".xml".
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Management;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using System.Net;
namespace GTA.ZENVOVEL.COMM.CommonClass
{
    public class UtilityClass
    {
        /// <summary> 
        /// 找出其他进程相关的Windows句柄,并对此句柄做相关操作 
        /// </summary> 
        /// <param name="hWnd"></param> 
        /// <param name="cmdShow"></param> 
        /// <returns></returns> 
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        /// <summary>
        /// HandleRunningInstance pairs this with ShowWindowAsync: the window is restored first,
        /// then brought to the front.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary> 
        /// 参数SW_SHOWNORMAL指明该窗口以原来的大小激活并显示 
        /// </summary> 
        private const int WS_SHOWNORMAL = 1;

        /// <summary>
        /// 拷貝一個源類相同屬性值到目標類中。
        /// </summary>
        /// <param name="entityFrom">源類</param>
        /// <param name="entityTo">目標類</param>
        public static void CopyEntityToEntity(object entityFrom, object entityTo)
        {
            // Copies each public property of the source onto a target property of the same name. A
            // null on either side makes the call do nothing.
            if (entityFrom == null || entityTo == null)
                return;

            Type fromProperty = entityFrom.GetType();
            Type toProperty = entityTo.GetType();
            PropertyInfo[] infos = fromProperty.GetProperties();

            foreach (PropertyInfo info in infos)
            {
                PropertyInfo myPro = toProperty.GetProperty(info.Name);
                // Array-typed target properties are skipped. So are null source values, which
                // leaves the target's current value in place.
                if (myPro != null && !myPro.PropertyType.IsArray)
                {
                    object value = info.GetValue(entityFrom, null);
                    if (value != null)
                    {
                        // A reference value is set only when its runtime type equals the target
                        // property type exactly, so a derived instance is skipped. A value-type
                        // value is set without any type check, so an int source with a long target
                        // of the same name makes SetValue throw.
                        if (value.GetType().IsValueType || value.GetType().Equals(myPro.PropertyType))
                            myPro.SetValue(entityTo, value, null);
                    }
                }
            }
        }

        /// <summary>復制一個類的屬性組 到 實體類的字段組
        /// </summary>
        /// <param name="entityFrom">屬性</param>
        /// <param name="entityTo">實體類</param>
        public static void CopyEntityPropertyToField(object entityFrom, object entityTo)
        {
            // Same rules as CopyEntityToEntity, except that the destination is a public field of
            // the same name on the target.
            if (entityFrom == null || entityTo == null)
                return;

            Type fromProperty = entityFrom.GetType();
            Type toField = entityTo.GetType();
            PropertyInfo[] infos = fromProperty.GetProperties();

            foreach (PropertyInfo info in infos)
            {
                FieldInfo myField = toField.GetField(info.Name);
                if (myField != null && !myField.FieldType.IsArray)
                {
                    object value = info.GetValue(entityFrom, null);
                    if (value != null)
                    {
                        if (value.GetType().IsValueType || value.GetType().Equals(myField.FieldType))
                            myField.SetValue(entityTo, value);
                    }
                }
            }
        }

        /// <summary>復制實體類的字段組 到一個類的屬性組
        /// </summary>
        /// <param name="entityFrom">實體</param>
        /// <param name="entityTo">對象</param>
        public static void CopyEntityFieldToProperty(object entityFrom, object entityTo)
        {
            // Reverse of CopyEntityPropertyToField: public fields of the source feed same-named
            // public properties of the target, under the same null, array and type rules.
            if (entityFrom == null || entityTo == null)
                return;

            Type fromField = entityFrom.GetType();
            Type toProperty = entityTo.GetType();
            FieldInfo[] infos = fromField.GetFields();

            foreach (FieldInfo info in infos)
            {
                PropertyInfo myPro = toProperty.GetProperty(info.Name);
                if (myPro != null && !myPro.PropertyType.IsArray)
                {
                    object value = info.GetValue(entityFrom);
                    if (value != null)
                    {
                        if (value.GetType().IsValueType || value.GetType().Equals(myPro.PropertyType))
                            myPro.SetValue(entityTo, value, null);
                    }
                }
            }
        }

        /// <summary>
        /// 指示指定的 URL 是否是一个 FTP URL
        /// </summary>
        public static bool IsFtpUrl(string targetUrl)
        {
            try
            {
                // The Uri constructor throws on null, relative or malformed text, and the catch
                // turns that into false. Only an absolute URI with the ftp scheme returns true.
                Uri target = new Uri(targetUrl);
                if (target.Scheme != Uri.UriSchemeFtp)
                {
                    return false;
                }
                return true;

            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// 指定的文件是否存在
        /// </summary>
        public static bool ExistFile(string LocalFileName)
        {
            try
            {
                if (File.Exists(LocalFileName) == false)
                {
                    return false;
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        ///　指示指定的 URL 是否是文件路径
        /// </summary>
        public static bool UrlIsFile(string targetUrl)
        {
            try
            {
                // IsFile is true for file: URIs. It is also true for absolute local or UNC paths
                // such as C:\data\a.txt, which the Uri constructor accepts. Relative paths throw
                // and yield false.
                Uri target = new Uri(targetUrl);
                if (target.IsFile == true)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>得到指定object對性指定名稱屬性的內容
        /// </summary>
        /// <param name="_object">指定object對象
        /// </param>
        /// <param name="_attribute">屬性名
        /// </param>
        /// <returns></returns>
        public static object GetProperty(object _object, string _attribute)
        {
            // Splits the path on dots and reads each segment from the previous result.
            // "Owner.Address.City" reads Owner, then its Address, then City. Public and non-public
            // instance properties and fields all match.
            string[] splits = _attribute.Split(new char[] { '.' });
            try
            {
                for (int i = 0; i < splits.Length; i++)
                {
                    _object = _object.GetType().InvokeMember(splits[i],
                        BindingFlags.GetProperty |
                        BindingFlags.Instance |
                        BindingFlags.GetField |
                        BindingFlags.NonPublic |
                        BindingFlags.Public,
                        null, _object, new object[0]);
                }
            }
            catch { _object = null; }

            // Any failure ends as null, including a missing member or a null value part way along
            // the path. A null result therefore cannot tell a missing member from a member whose
            // value is null.
            return _object;
        }

        /// <summary>設定指定object對性指定字段或屬性的內容
        /// </summary>
        /// <param name="_object">指定object對性
        /// </param>
        /// <param name="_attribute">字段名
        /// </param>
        /// <param name="_attributeValue">設定字段內容
        /// </param>
        public static void SetProperty(object _object, string _attribute, object _attributeValue)
        {
            // Reads every segment but the last to reach the owner, then sets the last one as a
            // property or field. Unlike GetProperty there is no catch, so a missing member or a
            // null on the way throws to the caller.
            string[] splits = _attribute.Split(new char[] { '.' });
            for (int i = 0; i < splits.Length - 1; i++)
            {
                _object = _object.GetType().InvokeMember(splits[i],
                    BindingFlags.GetProperty |
                    BindingFlags.Instance |
                    BindingFlags.GetField |
                    BindingFlags.NonPublic |
                    BindingFlags.Public,
                    null, _object, new object[0]);
            }
            _object.GetType().InvokeMember(splits[splits.Length - 1],
                BindingFlags.SetProperty |
                BindingFlags.NonPublic |
                BindingFlags.SetField |
                BindingFlags.Instance |
                BindingFlags.Public,
                null, _object, new object[] { _attributeValue });
        }

        /// <summary>
        /// 得到指定object對性指定名稱屬性的內容
        /// </summary>
        /// <param name="_object"></param>
        /// <param name="_attribute"></param>
        /// <returns></returns>
        public static object GetPropertyEx(object _object, string _attribute)
        {
            // Like GetProperty, but a segment may carry an index, as in "Lines[2].Name" or
            // "Map[key]". The member name before the last '[' is read first. The text between that
            // bracket and the final character then serves as the index.
            string[] splits = _attribute.Split(new char[] { '.' });
            string strIndex = "";
            try
            {
                for (int i = 0; i < splits.Length; i++)
                {
                    // IndexOf > 0 means a segment that starts with '[' is not treated as indexed.
                    // The segment must also end with ']', because one trailing character is
                    // dropped from the index text.
                    if (splits[i].IndexOf("[") > 0 && splits[i].IndexOf("]") > 0)
                    {
                        _attribute = splits[i].Substring(0, splits[i].LastIndexOf("["));
                    }
                    else
                    {
                        _attribute = splits[i];
                    }

                    _object = _object.GetType().InvokeMember(_attribute,
                        BindingFlags.GetProperty |
                        BindingFlags.Instance |
                        BindingFlags.GetField |

                        BindingFlags.NonPublic |
                        BindingFlags.Public,
                        null, _object, new object[0]);
                    if (splits[i].IndexOf("[") > 0 && splits[i].IndexOf("]") > 0)
                    {
                        strIndex = splits[i].Substring(splits[i].LastIndexOf("[") + 1);
                        strIndex = strIndex.Substring(0, strIndex.Length - 1);

                        // Indexing depends on the runtime type name. Array types contain "[]" and
                        // are cast to object[], which works for arrays of reference types such as
                        // string[] but throws for int[], ending as null. ArrayList takes an Int32
                        // index, and Hashtable is looked up with the index text as a string key.
                        // Any other type keeps the collection itself as the value.
                        if (_object.GetType().Name.IndexOf("[]") > 0)
                        {
                            _object = ((object[])(_object))[Convert.ToInt32(strIndex)];
                        }
                        else if (_object.GetType().Name == "ArrayList")
                        {
                            _object = ((ArrayList)(_object))[Convert.ToInt32(strIndex)];
                        }
                        else if (_object.GetType().Name == "Hashtable")
                        {
                            Hashtable ht = (Hashtable)(_object);
                            _object = ht[strIndex];
                        }

                    }
                }
            }
            catch { _object = null; }
            // As in GetProperty, every failure yields null. Because the path is split on dots
            // first, a Hashtable key that contains a dot cannot be reached.
            return _object;
        }
        /// <summary>
        /// 設定指定object對性指定名稱屬性的值
        /// </summary>
        /// <param name="_object"></param>
        /// <param name="_attribute"></param>
        /// <param name="_attributeValue"></param>
        public static void SetPropertyEx(object _object, string _attribute, object _attributeValue)
        {
            string[] splits = _attribute.Split(new char[] { '.' });
            string strIndex = "";
            try
            {
                // Walks every segment but the last, with the same index handling as GetPropertyEx,
                // to reach the owner.
                for (int i = 0; i < splits.Length - 1; i++)
                {
                    if (splits[i].IndexOf("[") > 0 && splits[i].IndexOf("]") > 0)
                    {
                        _attribute = splits[i].Substring(0, splits[i].LastIndexOf("["));
                    }
                    else
                    {
                        _attribute = splits[i];
                    }

                    _object = _object.GetType().InvokeMember(_attribute,
                        BindingFlags.GetProperty |
                        BindingFlags.Instance |
                        BindingFlags.GetField |

                        BindingFlags.NonPublic |
                        BindingFlags.Public,
                        null, _object, new object[0]);

                    if (splits[i].IndexOf("[") > 0 && splits[i].IndexOf("]") > 0)
                    {
                        strIndex = splits[i].Substring(splits[i].LastIndexOf("[") + 1);
                        strIndex = strIndex.Substring(0, strIndex.Length - 1);

                        if (_object.GetType().Name.IndexOf("[]") > 0)
                        {
                            _object = ((object[])(_object))[Convert.ToInt32(strIndex)];
                        }
                        else if (_object.GetType().Name == "ArrayList")
                        {
                            _object = ((ArrayList)(_object))[Convert.ToInt32(strIndex)];
                        }
                        else if (_object.GetType().Name == "Hashtable")
                        {
                            Hashtable ht = (Hashtable)(_object);
                            _object = ht[strIndex];
                        }

                    }
                }

                // The last segment goes to InvokeMember exactly as written, so bracket handling
                // applies only to the segments before it. The catch swallows every failure, so the
                // caller gets no sign that nothing was set.
                _object.GetType().InvokeMember(splits[splits.Length - 1],
                    BindingFlags.SetProperty |
                    BindingFlags.NonPublic |
                    BindingFlags.SetField |
                    BindingFlags.Instance |
                    BindingFlags.Public,
                    null, _object, new object[] { _attributeValue });
            }
            catch { _object = null; }
        }

        /// <summary>拷貝object屬性內容 公有屬性
        /// </summary>
        /// <param name="_sourceObject">拷貝object
        /// </param>
        /// <param name="_targetObject">需其內包的object
        /// </param>
        public static void CopyObject(object _sourceObject, object _targetObject)
        {
            // The Instance, Public and NonPublic flags make the overload below match instance
            // fields of every visibility.
            BindingFlags _BindingFlags = BindingFlags.GetProperty |
                BindingFlags.Instance |
                BindingFlags.GetField |

                BindingFlags.NonPublic |
                BindingFlags.Public;

            CopyObject(_sourceObject, _targetObject, _BindingFlags);
        }

        /// <summary>拷貝object屬性內容 指定拷貝屬性的類型和限制
        /// </summary>
        /// <param name="_sourceObject">拷貝object
        /// </param>
        /// <param name="_targetObject">需其內包的object
        /// </param>
        /// <param name="_BindingFlags">拷貝屬性的類型 如:
        /// BindingFlags.CreateInstance|                        
        /// BindingFlags.GetProperty|                        
        /// BindingFlags.Instance|                        
        /// BindingFlags.GetField|                        
        /// BindingFlags.NonPublic|                        
        /// BindingFlags.Public 
        /// </param>
        public static void CopyObject(object _sourceObject, object _targetObject, BindingFlags _BindingFlags)
        {
            // For each target field, looks for a source field with the same name and the same type
            // full name. Matches are copied through GetProperty and SetProperty, each taking the
            // field name as a one-segment path. The nested loops make targets × sources
            // comparisons.
            FieldInfo[] _sourceFileds = _sourceObject.GetType().GetFields(_BindingFlags);
            FieldInfo[] _targetFileds = _targetObject.GetType().GetFields(_BindingFlags);
            for (int i = 0; i < _targetFileds.Length; i++)
            {
                for (int j = 0; j < _sourceFileds.Length; j++)
                {
                    if (_targetFileds[i].Name == _sourceFileds[j].Name && _targetFileds[i].FieldType.FullName == _sourceFileds[j].FieldType.FullName)
                    {
                        // GetProperty returns null on a failed read, and that null is still
                        // written to the target field.
                        object _value = GetProperty(_sourceObject, _sourceFileds[j].Name);
                        SetProperty(_targetObject, _targetFileds[i].Name, _value);
                    }
                }
            }
        }

        /// <summary>判斷是否是數字String
        /// </summary>
        /// <param name="_srcStr">指定字符串
        /// </param>
        /// <param name="_isIncludeSign">是否包含數字的正負符號
        /// </param>
        /// <returns>true/false</returns>
        public static bool IsNumeric(string _srcStr, bool _isIncludeSign)
        {
            // An empty string has no characters to reject, so it returns true.
            bool _result = true;
            for (int i = 0; i < _srcStr.Length; i++)
            {
                if (_isIncludeSign)
                {
                    // With signs allowed, '+' and '-' may appear anywhere and any number of times,
                    // so "-12" and "1-+2" both pass; without signs "-12" fails. Char.IsNumber also
                    // accepts non-ASCII numeric characters such as full-width digits.
                    if (Char.IsNumber(_srcStr[i]) || _srcStr[i] == '+' || _srcStr[i] == '-')
                    {
                        continue;
                    }
                    else
                    {
                        _result = false;
                        break;
                    }
                }
                else
                {
                    if (!Char.IsNumber(_srcStr[i]))
                    {
                        _result = false;
                        break;
                    }
                }
            }
            return _result;
        }

        /// <summary>指定String是否可以轉化為DateTime
        /// </summary>
        /// <param name="_dateStr">指定字符串
        /// </param>
        /// <returns>true/false</returns>
        public static bool IsDateTime(string _dateStr)
        {
            bool _result = true;
            try
            {
                // DateTime.Parse follows the current culture, so the same text may pass on one
                // machine and fail on another. Null and unparseable text both yield false.
                DateTime.Parse(_dateStr);
            }
            catch
            {
                _result = false;
            }
            return _result;
        }

        /// <summary>指定字符串的長度獲得實際長度按字符串的字節長度計算 1漢字=2字符長度
        /// </summary>
        /// <param name="_str">指定字符串
        /// </param>
        /// <returns>返回字符串長度</returns>
        public static int GetStringLen(string _str)
        {
            // UTF-16 uses two bytes per char for every character, not only Chinese ones. "ab" and
            // "中文" both return 4, and a surrogate pair also returns 4.
            byte[] bytes = System.Text.Encoding.Unicode.GetBytes(_str);
            return bytes.Length;
        }

        /// <summary>检测邮件地址格式是否正确
        /// </summary>
        /// <param name="_eamilAddress">邮件地址
        /// </param>
        /// <returns>true/false
        /// </returns>
        public static bool ValidEmail(string _eamilAddress)
        {
            // The local part allows word characters, hyphens and dots. The domain is either dotted
            // labels or a bracketed numeric prefix, ending in 2 to 4 letters or 1 to 3 digits, so
            // a final label of six letters does not match.
            return System.Text.RegularExpressions.Regex.IsMatch(_eamilAddress, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
        }

        /// <summary> 是否存在指定對象指定值
        /// </summary>
        /// <param name="_arrayList">指定ArrayList對象
        /// </param>
        /// <param name="_serachObject">指定值
        /// </param>
        /// <returns>True/False</returns>
        public static bool ArrayListExistValue(ArrayList _arrayList, object _serachObject)
        {
            // Compares the ToString text of each element with that of the search value, so the int
            // 1 and the string "1" count as equal. A null element or a null search value throws.
            for (int i = 0; i < _arrayList.Count; i++)
            {
                if (_arrayList[i].ToString() == _serachObject.ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary> 指定数组中是否存在指定对象
        /// </summary>
        /// <param name="_strs">指定StringArray对象
        /// </param>
        /// <param name="_serachValue">指定值
        /// </param>
        /// <returns>True/False</returns>
        public static bool ArrayExistValue(string[] _strs, string _serachValue)
        {
            for (int i = 0; i < _strs.Length; i++)
            {
                // Trims both sides before comparing, so " a " matches "a"; the comparison stays
                // case-sensitive.
                if (_strs[i].Trim() == _serachValue.Trim())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>判斷是否在Vs中設計模式
        /// </summary>
        /// <returns>True/False</returns>
        public static bool IsDesignMode()
        {
            Boolean isDesignMode = Environment.UserInteractive;
            return isDesignMode;
        }

        /// <summary>作為一個插件動態加入
        /// </summary>
        /// <param name="_assembly">外包dll名稱
        /// </param>
        /// <param name="_className">命名空間+類名稱
        /// </param>
        /// <returns>object類型的對象
        /// </returns>
        public static object CreateInstance(string _assembly, string _className)
        {
            // Assembly.LoadFrom takes a file path. CreateInstance needs the namespace-qualified
            // type name and a public parameterless constructor, and returns null when the assembly
            // has no such type.
            Assembly _assemblyInstance = Assembly.LoadFrom(_assembly);
            object _object = _assemblyInstance.CreateInstance(_className);
            return _object;
        }

        /// <summary>从程序根目录读取指定文件
        /// </summary>
        /// <param name="_tableName">指定文件名称
        /// </param>
        /// <returns>System.Data.DataTable类型
        /// </returns>
        public static DataTable GetData(string _tableName)
        {
            // The base folder is that of the application's configuration file. Slashes become
            // backslashes and everything after the last backslash is cut, so the file read is that
            // folder plus the table name and ".xml".
            string _configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile.Replace('/', '\\');
            string _tableFile = _configFile.Substring(0, _configFile.LastIndexOf("\\") + 1) + _tableName + ".xml";
            if (!File.Exists(_tableFile))
            {
                return null;
            }

            System.Data.DataSet _tableData = new DataSet();
            _tableData.ReadXml(_tableFile);

            if (_tableData.Tables.Count > 0)
            {
                DataTable _getTable = _tableData.Tables[0];
                // A DataTable may belong to only one DataSet, so the table is detached before it
                // is returned, which lets the caller add it elsewhere. It is renamed to the
                // requested name whatever the XML called it. Only the first table in the file is
                // returned.
                _tableData.Tables.Remove(_getTable);
                _getTable.TableName = _tableName;
                return _getTable;
            }
            return null;
        }

        /// <summary>从Config/文件夹中读取指定文件
        /// </summary>
        /// <param name="_tableName">指定文件名称
        /// </param>
        /// <returns>System.Data.DataTable类型
        /// </returns>
        public static DataTable ReadXmlToTable(string _tableName)
        {
            string _configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile.Replace('/', '\\');
            // Same as GetData, but reads from the Config subfolder beside the configuration file,
            // which is where the one-argument WriteTableToXml writes.
            string _tableFile = _configFile.Substring(0, _configFile.LastIndexOf("\\") + 1) + "Config\\" + _tableName + ".xml";
            if (!File.Exists(_tableFile))
            {
                return null;
            }

            System.Data.DataSet _tableData = new DataSet();
            _tableData.ReadXml(_tableFile);

            if (_tableData.Tables.Count > 0)
            {
                DataTable _getTable = _tableData.Tables[0];
                _tableData.Tables.Remove(_getTable);
                _getTable.TableName = _tableName;
                return _getTable;
            }
            return null;

        }

        /// <summary>从指定文件夹中读取指定文件
        /// </summary>
        /// <param name="_tableName">指定文件名称
        /// </param>
        /// <param name="_Path">指定文件夹路径
        /// </param>
        /// <returns>System.Data.DataTable类型
        /// </returns>
        public static DataTable ReadXmlToTable(string _tableName, string _Path)
        {
            string _tableFile = "";

            // Adds a backslash only when the path lacks a trailing one. An empty path makes
            // Substring throw.
            if (_Path.Substring(_Path.Length - 1, 1) == "\\")
            {
                _tableFile = _Path + _tableName + ".xml";
            }
            else
            {
                _tableFile = _Path + "\\" + _tableName + ".xml";
            }

            if (!File.Exists(_tableFile))
            {
                return null;
            }

            System.Data.DataSet _tableData = new DataSet();
            _tableData.ReadXml(_tableFile);

            if (_tableData.Tables.Count > 0)
            {
                DataTable _getTable = _tableData.Tables[0];
                _tableData.Tables.Remove(_getTable);
                _getTable.TableName = _tableName;
                return _getTable;
            }
            return null;

        }

        /// <summary>
        /// 将表写到partath 文件夹
        /// </summary>
        /// <param name="_tableName"></param>
        /// <param name="_Path"></param>
        public static void WriteTableToXml(DataTable _tableName, string _Path)
        {
            string _tableFile = "";

            if (_Path.Substring(_Path.Length - 1, 1) == "\\")
            {
                // The file name comes from TableName, so a table read by ReadXmlToTable(name,
                // path) is written back to the same file.
                _tableFile = _Path + _tableName.TableName.ToString() + ".xml";
            }
            else
            {
                _tableFile = _Path + "\\" + _tableName.TableName.ToString() + ".xml";
            }

            if (!System.IO.Directory.Exists(_Path))
            {
                System.IO.Directory.CreateDirectory(_Path);
            }


            if (File.Exists(_tableFile))
            {
                // A read-only file is made writable first, because File.Delete fails on read-only
                // files.
                if ((File.GetAttributes(_tableFile) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    File.SetAttributes(_tableFile, FileAttributes.Normal);

                }
                File.Delete(_tableFile);
            }

            System.Data.DataSet _tableData = new DataSet();
            // The table is added to a new DataSet so WriteXml can run. This throws if the table
            // already belongs to another DataSet, and afterwards the table stays attached to this
            // one. WriteSchema stores the column types so the readers above can restore them.
            _tableData.Tables.Add(_tableName);
            _tableData.WriteXml(_tableFile, XmlWriteMode.WriteSchema);

        }

        /// <summary>
        /// 将表写到根目录的Config/文件夹
        /// </summary>
        /// <param name="_tableName"></param>
        public static void WriteTableToXml(DataTable _tableName)
        {

            string _Path = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile.Replace('/', '\\');
            // Targets the Config subfolder beside the configuration file, the same place
            // ReadXmlToTable(name) reads from.
            _Path = _Path.Substring(0, _Path.LastIndexOf("\\") + 1) + "Config\\";

            string _tableFile = _Path + _tableName.TableName.ToString() + ".xml";
            if (!System.IO.Directory.Exists(_Path))
            {
                System.IO.Directory.CreateDirectory(_Path);
            }

            if (File.Exists(_tableFile))
            {
                if ((File.GetAttributes(_tableFile) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    File.SetAttributes(_tableFile, FileAttributes.Normal);
                }
                File.Delete(_tableFile);
            }

            System.Data.DataSet _tableData = new DataSet();
            _tableData.Tables.Add(_tableName);
            _tableData.WriteXml(_tableFile, XmlWriteMode.WriteSchema);
        }

        /// <summary>取出以_primaryValue為根節點的一個完整子樹
        /// </summary>
        /// <param name="_primaryValue">根節點的主鍵的值
        /// </param>
        /// <param name="_dataView">由DataTable.DefaultView得到的數據視圖
        /// </param>
        /// <param name="_primaryColName">文件夾主键列名
        /// </param>
        /// <param name="_parentColName">文件夾父列名
        /// </param>
        /// <returns></returns>
        public static DataTable GetTreeTableByPrimaryValue(
            object _primaryValue, DataView _dataView,
            string _primaryColName, string _parentColName)
        {
            string _filter = "";
            // String keys are quoted in the filter expression and other types are written bare. A
            // key of 5 gives "Id=5", while "A5" gives "Id='A5'".
            if (_dataView.Table.Columns[_primaryColName].DataType.Name == "String")
            {
                _filter = string.Format("{0}='{1}'",
                    _primaryColName,
                    _primaryValue.ToString());
            }
            else
            {
                _filter = string.Format("{0}={1}",
                    _primaryColName,
                    _primaryValue.ToString());
            }

            DataRow[] _dataRows = _dataView.Table.Select(_filter);
            // A root value with no matching row yields null. The recursive calls below rely on
            // this to skip missing children.
            if (_dataRows.Length == 0) return null;
            DataSet _resultSet = new DataSet();
            // Clone copies only the schema. The found row is imported into it as the first row of
            // the result.
            DataTable _resultRow = _dataView.Table.Clone();
            _resultSet.Tables.Add(_resultRow);

            _resultSet.Tables[0].ImportRow(_dataRows[0]);
            if (_dataView.Table.Columns[_primaryColName].DataType.Name == "String")
            {
                _filter = string.Format("{0}='{1}'",
                    _parentColName,
                    _primaryValue.ToString());
            }
            else
            {
                _filter = string.Format("{0}='{1}'",
                    _parentColName,
                    _primaryValue.ToString());
            }

            // Children are the rows whose parent column equals the current key. A row with no
            // children returns a one-row table.
            _dataRows = _dataView.Table.Select(_filter);
            if (_dataRows.Length == 0)
            {
                _resultSet.Tables.Remove(_resultRow);
                return _resultRow;
            }

            DataTable _dataRow;
            foreach (DataRow _tmpDataRow in _dataRows)
            {
                // Builds each child's subtree recursively and merges it into the result set. The
                // cloned table keeps the source table's name, so Merge puts the child rows into
                // _resultRow. Rows collect depth-first: the root, then each child followed by its
                // descendants. The data must form a tree, because a cycle recurses without end.
                _dataRow = GetTreeTableByPrimaryValue(_tmpDataRow[_primaryColName], _dataView, _primaryColName, _parentColName);
                if (_dataRow != null)
                {
                    _resultSet.Merge(_dataRow);
                }
            }
            // Detaches the table from the temporary DataSet so the caller can add it to another
            // one.
            _resultSet.Tables.Remove(_resultRow);
            return _resultRow;
        }

        /// <summary>
        /// 根据二进制文件流的头判断文件类型，
        /// </summary>
        /// <param name="_bytes"></param>
        /// <returns></returns>
        public static string GetFileType(byte[] _bytes)
        {
            string _fileType = "";
            // Recognises only a leading "%PDF" and one fixed eight-byte signature. Anything else,
            // including input too short for either check, returns an empty string.
            if ((_bytes.Length > 4) && (Convert.ToChar(_bytes[0]) == '%') && (Convert.ToChar(_bytes[1]) == 'P') && (Convert.ToChar(_bytes[2]) == 'D') && (Convert.ToChar(_bytes[3]) == 'F'))
            {
                _fileType = "pdf";
            }
            else if ((_bytes.Length > 8) && (Convert.ToUInt64(_bytes[0]) == 208) && (Convert.ToUInt64(_bytes[1]) == 207) && (Convert.ToUInt64(_bytes[2]) == 17) && (Convert.ToUInt64(_bytes[3]) == 224) && (Convert.ToUInt64(_bytes[4]) == 161) && (Convert.ToUInt64(_bytes[5]) == 177) && (Convert.ToUInt64(_bytes[6]) == 26) && (Convert.ToUInt64(_bytes[7]) == 225))
            {
                _fileType = "doc";
            }
            return _fileType;
        }

        /// <summary>
        /// 设置列的最大长度
        /// </summary>
        /// <param name="_dt"></param>
        public static void SetMaxWidthForColumns(DataTable _dt)
        {
            // Holds one width slot per column. Only String columns are measured and updated; other
            // columns keep their MaxLength.
            int[] _maxWidth = new int[_dt.Columns.Count];
            string _tmpStr = "";
            foreach (DataRow _dr in _dt.Rows)
            {
                for (int i = 0; i < _dt.Columns.Count; i++)
                {
                    if (_dt.Columns[i].DataType.Name == "String")
                    {
                        if (_dr[_dt.Columns[i]] != System.DBNull.Value)
                        {
                            _tmpStr = _dr[_dt.Columns[i]].ToString();
                        }
                        else
                        {
                            // DBNull counts as a single space, so a column that is entirely null
                            // ends with a width of 2.
                            _tmpStr = " ";
                        }

                        if (_maxWidth[i] < _tmpStr.Length)
                        {
                            // The stored width is the length plus one, but the test compares
                            // against that stored value, so the result lands between the longest
                            // length and one more. "abc" sets 4, a later "abcd" leaves 4, and
                            // "abcde" sets 6. With no rows, every String column gets MaxLength 0.
                            _maxWidth[i] = _tmpStr.Length + 1;
                        }
                    }
                }
            }

            for (int i = 0; i < _dt.Columns.Count; i++)
            {
                if (_dt.Columns[i].DataType.Name == "String")
                {
                    _dt.Columns[i].MaxLength = _maxWidth[i];
                }
            }

        }

        /// <summary>
        /// 获取列的最大长度
        /// </summary>
        /// <param name="_column"></param>
        /// <param name="_isTrimSpace"></param>
        public static int GetMaxWidthForColumn(DataColumn _column, bool _isTrimSpace)
        {
            DataTable _dt = _column.Table;
            // Width is measured in UTF-16 bytes through GetStringLen, so it is twice the character
            // count. An empty table returns -1, and DBNull counts as 0.
            int _maxWidth = -1;
            string _Str = "";
            foreach (DataRow _dr in _dt.Rows)
            {
                if (_isTrimSpace)
                {
                    _Str = _dr[_column].ToString().Trim();
                }
                else
                {
                    _Str = _dr[_column].ToString();
                }

                if (_maxWidth < UtilityClass.GetStringLen(_Str))
                {
                    _maxWidth = UtilityClass.GetStringLen(_Str);
                }

            }
            return _maxWidth;
        }

        /// <summary>
        /// 根据序列号算出密钥
        /// </summary>
        /// <param name="nums"></param>
        /// <returns></returns>
        public static string GetEncode(string nums)
        {
            string odd = "";//奇数位数字
            string even = "";//偶数位数字（倒序）
            string str;
            int leng = nums.Length;
            //列出数字，奇数位和偶数位都同时加上其下标
            for (int i = 0; i < leng; i++)
            {
                // Digits alternate between two strings, because the body advances i once more.
                // Each pass puts one digit into odd and the next into even, and even is built in
                // reverse order. Each digit is shifted by its index, modulo 10.
                int num1 = int.Parse(nums[i].ToString());
                //对索引进行编码，以免序列号漏号
                num1 = num1 + i;
                num1 = num1 % 10;
                str = num1.ToString(); ;
                odd = odd + str;

                // With an odd number of digits, the last one goes to odd and the check below ends
                // the loop. A non-digit character makes int.Parse throw.
                i = i + 1;

                if (i == leng)
                    break;

                int num2 = int.Parse(nums[i].ToString());
                //对索引进行编码，以免序列号漏号
                num2 = num2 + i;
                num2 = num2 % 10;
                str = num2.ToString();
                even = str + even;
            };
            // Worked example for "1234": odd takes 1+0 and 3+2, giving "15"; even takes 2+1 and
            // 4+3 in reverse, giving "73". The number parsed is therefore 11573.
            string all = "1" + odd + even;//在组合后的字符串前增加一个1，使生成的密钥数字可以从0开始
            double num = double.Parse(all);
            //自然对数数字编码
            num = Convert.ToDouble(Math.Log(num));
            // F15 prints fifteen decimals of the natural logarithm, and the eleven digits after
            // the point become the key. Inputs longer than about fifteen digits lose precision in
            // double.Parse.
            all = String.Format("{0:F15}", num);
            //取小数点之后的前11位作为密钥
            all = all.Substring(all.IndexOf(".") + 1, 11);
            return all;
        }

        /// <summary>
        /// 获得c机的Macaddress
        /// </summary>
        /// <returns></returns>
        public static string GetMacAddress()
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono has no WMI (System.Management): the first adapter that is up, in WMI's "00:1A:2B:3C:4D:5E" form
                foreach (System.Net.NetworkInformation.NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                    if (ni.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up && ni.NetworkInterfaceType != System.Net.NetworkInformation.NetworkInterfaceType.Loopback)
                        return BitConverter.ToString(ni.GetPhysicalAddress().GetAddressBytes()).Replace('-', ':');
                return string.Empty;
            }
            // On Windows, the WMI adapter configurations are scanned in the order WMI returns
            // them, and the MAC of the first IP-enabled one is returned. If none is enabled, the
            // result is an empty string.
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if (mo["IPEnabled"].ToString() == "True")
                {
                    return mo["MacAddress"].ToString();
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 获得c机的子网码
        /// </summary>
        /// <returns></returns>
        public static string GetIPSubnet()
        {
            // Chooses the adapter the same way as GetMacAddress on Windows and returns its first
            // subnet mask. There is no Mono branch here.
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if (mo["IPEnabled"].ToString() == "True")
                {
                    string[] ars = (string[])mo["IPSubnet"];
                    return ars[0];
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 获得c机的IP
        /// </summary>
        /// <returns></returns>
        public static string GetIPAddress()
        {
            // Returns the first entry of the IPAddress array of the first IP-enabled adapter.
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if (mo["IPEnabled"].ToString() == "True")
                {
                    string[] ars = (string[])mo["IPAddress"];
                    return ars[0];
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 根据子网码和ip判断两个ip是否在同一内网
        /// </summary>
        /// <param name="clientIP"></param>
        /// <param name="clientIPSubnet"></param>
        /// <param name="serverIP"></param>
        /// <param name="serverIPSubnet"></param>
        /// <returns></returns>
        public static bool TestLanIP(string clientIP, string clientIPSubnet, string serverIP, string serverIPSubnet)
        {
            // The loopback address short-circuits to true before any parsing.
            if (clientIP == "127.0.0.1")
                return true;
            string[] _clientIP = clientIP.Split(new char[] { '.' });//将IP段分别放在数组_clientIP中
            string[] _clientIPSubnet = clientIPSubnet.Split(new char[] { '.' });//将子网码段分别放在数组_clientIPSubnet中

            string[] _serverIP = serverIP.Split(new char[] { '.' });
            string[] _serverIPSubnet = serverIPSubnet.Split(new char[] { '.' });

            int[] ipint = new int[4];
            int[] ipint1 = new int[4];

            string _clientStr = string.Empty;
            string _serverStr = string.Empty;

            // Masks each octet with its subnet octet. Each string needs four numeric parts, or the
            // parse or the index throws.
            for (int i = 0; i < 4; i++)
            {
                ipint1[i] = int.Parse(_clientIP[i]) & int.Parse(_clientIPSubnet[i]);
                ipint[i] = int.Parse(_serverIP[i]) & int.Parse(_serverIPSubnet[i]);
            }
            if (ipint1[0] < 128 && ipint[0] < 128)
            {
                _clientStr = ipint1[0].ToString();
                _serverStr = ipint[0].ToString();

            }
            else if (ipint1[0] < 192 && ipint[0] < 192)
            {
                _clientStr = ipint1[0].ToString() + "." + ipint1[1].ToString();
                _serverStr = ipint[0].ToString() + "." + ipint[1].ToString();
            }
            else if (ipint1[0] <= 223 && ipint[0] <= 223)
            {
                _clientStr = ipint1[0].ToString() + "." + ipint1[1].ToString() + "." + ipint1[2].ToString();
                _serverStr = ipint[0].ToString() + "." + ipint[1].ToString() + "." + ipint[2].ToString();
            }
            else
                return false;
            if (_clientStr == _serverStr)
                return true;
            else
                return false;

        }
        /// <summary>
        /// 根据给定IP判断两者是否在同一内网
        /// </summary>
        /// <param name="clientIP"></param>
        /// <param name="serverIP"></param>
        /// <returns></returns>
        public static bool TestLan(string clientIP, string serverIP)
        {
            //客户端ip
            if (clientIP == "127.0.0.1")
                return true;

            string[] _clientIP = clientIP.Split(new char[] { '.' });//将IP段分别放在数组_clientIP中
            string[] _serverIP = serverIP.Split(new char[] { '.' });//将IP段分别放在数组_serverIP中

            int[] ipint = new int[4]{0,0,0,0};
            int[] ipint1 = new int[4]{0,0,0,0};
            for (int i = 0; i < 4; i++)
            {
                ipint1[i] = int.Parse(_clientIP[i]);
                ipint[i] = int.Parse(_serverIP[i]);

            }
            #region 判断是否在一个内网
            if ((ipint1[0] == 10 && ipint[0] == 10) ||
               (ipint1[0] == 172 && ipint[0] == 172) && (ipint1[1] >= 16 && ipint1[1] <= 31) && (ipint[1] >= 16 && ipint[1] <= 31) ||
               (ipint1[0] == 192 && ipint[0] == 192) && ipint1[1] == 168 && ipint[1] == 168
               )
            {
                return true;
            }
            else
                return false;
            #endregion
        }

        /// <summary>
        /// 检查客户端是否内网
        /// </summary>
        /// <param name="clientIP"></param>
        /// <returns></returns>
        public static bool TestClientLan(string clientIP)
        {
            //客户端ip
            if (clientIP == "127.0.0.1")
                return true;

            string[] _clientIP = clientIP.Split(new char[] { '.' });//将IP段分别放在数组_clientIP中

            int[] ipint = new int[4]{0,0,0,0};
            for (int i = 0; i < 4; i++)
            {
                ipint[i] = int.Parse(_clientIP[i]);
            }

            #region 判断是否在一个内网
            // True for 10.x.x.x, 172.16.x.x to 172.31.x.x and 192.168.x.x. The input needs four
            // dot-separated numbers, or parsing throws.
            if ((ipint[0] == 10) ||
               (ipint[0] == 172 && ((ipint[1] >= 16 && ipint[1] <= 31))) ||
               (ipint[0] == 192 && ipint[1] == 168))
            {
                return true;
            }
            else
                return false;
            #endregion
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string MD5Encrypt(string source)
        {
            // Hashes the text as UTF-16 little-endian bytes, so hashing the same string as UTF-8
            // gives a different digest. The result is 32 uppercase hex characters.
            byte[] Source = new UnicodeEncoding().GetBytes(source);
            MD5 md5 = new MD5CryptoServiceProvider();
            return BytesToHexString(md5.ComputeHash(Source));
        }
        private static string BytesToHexString(byte[] btSource)
        {
            // Each byte becomes two lowercase hex digits, and the whole string is uppercased at
            // the end. Null or empty input gives an empty string.
            if (btSource == null || btSource.Length == 0)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            foreach (byte bt in btSource)
                sb.Append(bt.ToString("x2"));
            return sb.ToString().ToUpper();
        }

        /// <summary>
        /// 关闭IIS服务
        /// </summary>
        public static void StopIIS()
        {
            ServiceController _IISServiceController = new ServiceController("iisadmin");

            // Requests a stop only while the service is running, and returns without waiting for
            // it to stop.
            if (_IISServiceController.Status == ServiceControllerStatus.Running)
            {
                _IISServiceController.Stop();
            }
        }

        /// <summary>
        /// 打开IIS服务
        /// </summary>
        public static void StartIIS()
        {
            ServiceController _IISServiceController = new ServiceController("iisadmin");

            // Starts the service when it is stopped or paused; pending states are left alone.
            if (_IISServiceController.Status == ServiceControllerStatus.Stopped || _IISServiceController.Status == ServiceControllerStatus.Paused)
            {
                _IISServiceController.Start();
            }
        }

        /// <summary>
        /// 重启IIS服务
        /// </summary>
        public static void ReStartIIS()
        {
            ServiceController _IISServiceController = new ServiceController("iisadmin");

            // Runs iisreset through RunProcess.RunCmd, but only while the iisadmin service is
            // running.
            if (_IISServiceController.Status == ServiceControllerStatus.Running)
            {
                GTA.ZENVOVEL.COMM.CommonClass.SystemUpdate.RunProcess.RunCmd("iisreset");
            }
        }

        /// <summary>
        /// 判断程序实例是否已经在当前系统中运行
        /// </summary>
        /// <returns></returns>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            // Another instance is a process with the same name, a different Id and the same main
            // module file path. The first match is returned, or null if there is none.
            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            //遍历正在有相同名字运行的例程
            foreach (Process process in processes)
            {
                //忽略现有的例程
                if (process.Id != current.Id)
                {
                    //确保例程从EXE文件运行
                    if (current.MainModule.FileName == process.MainModule.FileName)
                    {
                        //返回另一个例程实例
                        return process;
                    }
                }
            }
            //没有其他的例程
            return null;
        }

        /// <summary>
        /// 判断某个指定路径的进程是否已经在系统中运行
        /// </summary>
        /// <returns></returns>
        public static bool MainProcessRunning(string _AppName, string _path)
        {
            string _mainAppName = _AppName;
            if (string.IsNullOrEmpty(_mainAppName))
                return false;
            // Cuts the last four characters of _AppName to get the process name, so "App.exe"
            // looks for processes named "App". The expected path, such as C:\Tools\App.exe, comes
            // from Path.Combine, and the string comparison is exact and case-sensitive.
            Process[] processes = Process.GetProcessesByName(_mainAppName.Substring(0, _mainAppName.Length - 4));
            //遍历正在有相同名字运行的例程
            foreach (Process process in processes)
            {
                //确保例程从EXE文件运行
                if (System.IO.Path.Combine(_path, _AppName) == process.MainModule.FileName)
                {
                    return true;
                }
            }
            //没有其他的例程
            return false;
        }

        /// <summary>
        /// 判断某个指定路径的进程是否已经在系统中运行
        /// 然后关闭它的主窗口
        /// </summary>
        /// <returns></returns>
        public static bool StopMainProcessRunning(string _AppName, string _path)
        {
            string _mainAppName = _AppName;
            // _AppName must be at least four characters long; unlike MainProcessRunning, there is
            // no empty check.
            Process[] processes = Process.GetProcessesByName(_mainAppName.Substring(0, _mainAppName.Length - 4));
            //遍历正在有相同名字运行的例程
            foreach (Process process in processes)
            {
                //确保例程从EXE文件运行
                if (System.IO.Path.Combine(_path, _AppName) == process.MainModule.FileName)
                {
                    // Handles only the first matching process. CloseMainWindow only asks the
                    // window to close, and returns false when the process has no main window.
                    bool _result = process.CloseMainWindow();
                    return _result;
                }
            }
            //没有其他的例程
            return false;
        }

        /// <summary>
        /// 判断某个指定路径的进程是否已经在系统中运行
        /// 然强行关闭它
        /// </summary>
        /// <returns></returns>
        public static bool KillMainProcessRunning(string _AppName, string _path)
        {
            string _mainAppName = _AppName;
            Process[] processes = Process.GetProcessesByName(_mainAppName.Substring(0, _mainAppName.Length - 4));
            //遍历正在有相同名字运行的例程
            foreach (Process process in processes)
            {
                //确保例程从EXE文件运行
                if (System.IO.Path.Combine(_path, _AppName) == process.MainModule.FileName)
                {
                    // Kills the first matching process and returns without waiting for it to exit.
                    process.Kill();
                    return true;
                }
            }
            //没有其他的例程
            return false;
        }

        /// <summary>
        /// 将指定路径的已运行实例窗口显示并置于前台
        /// </summary>
        /// <returns></returns>
        public static void HandleRunningInstance(string _AppName, string _path)
        {
            string _mainAppName = _AppName;
            Process[] processes = Process.GetProcessesByName(_mainAppName.Substring(0, _mainAppName.Length - 4));
            //遍历正在有相同名字运行的例程
            foreach (Process process in processes)
            {
                //确保例程从EXE文件运行
                if (System.IO.Path.Combine(_path, _AppName) == process.MainModule.FileName)
                {
                    // Brings every matching process forward, not only the first.
                    HandleRunningInstance(process);
                }
            }
        }

        /// <summary>
        /// 将已运行实例的窗口显示并置于前台
        /// </summary>
        /// <returns></returns>
        public static void HandleRunningInstance(Process instance)
        {
            // Restores the window to its normal size and shows it, then makes it the foreground
            // window.
            ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }

        /// <summary>
        /// 按曾数获得相应的路径，h0为当前BIN文件夹路径
        /// </summary>
        /// <param name="_Layers"></param>
        /// <returns></returns>
        public static string GetApplicationPath(int _Layers)
        {
            string _strPath = string.Empty;
            // ApplicationBase usually ends with a separator, which the next line drops:
            // "C:\App\bin\" becomes "C:\App\bin".
            _strPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase.Replace('/', '\\');//bin文件夹路径
            _strPath = _strPath.Substring(0, _strPath.LastIndexOf('\\'));//去掉最后一个/

            int _lastIndex = 0;
            // Each layer removes one trailing folder, and the last step keeps the separator. From
            // "C:\App\bin", 0 layers gives "C:\App\bin" with no trailing backslash, 1 gives
            // "C:\App\", and 2 gives "C:\".
            for (int i = 0; i < _Layers; i++)
            {
                _lastIndex = _strPath.LastIndexOf('\\');

                if (i + 1 == _Layers)
                {
                    _strPath = _strPath.Substring(0, _lastIndex + 1);
                }
                else
                {
                    _strPath = _strPath.Substring(0, _lastIndex);
                }
            }
            return _strPath;
        }

        /// <summary>
        /// 该方法用来比较两个时间
        /// 该方法不比较DateTime的毫秒数
        /// </summary>
        /// <param name="_DateTimeOne"></param>
        /// <param name="_DateTimeOther"></param>
        /// <returns></returns>
        public static bool DateTimeCompare(DateTime _DateTimeOne, DateTime _DateTimeOther)
        {
            // Rebuilding from year down to second drops milliseconds and smaller ticks. The result
            // has an unspecified Kind.
            DateTime _DateOne = new DateTime(_DateTimeOne.Year, _DateTimeOne.Month, _DateTimeOne.Day, _DateTimeOne.Hour, _DateTimeOne.Minute, _DateTimeOne.Second,0);
            DateTime _DateOther = new DateTime(_DateTimeOther.Year, _DateTimeOther.Month, _DateTimeOther.Day, _DateTimeOther.Hour, _DateTimeOther.Minute, _DateTimeOther.Second,0);

            // True only when the first time is strictly later at one-second resolution, so
            // 10:00:01.900 against 10:00:01.100 gives false.
            if (_DateOne > _DateOther)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
