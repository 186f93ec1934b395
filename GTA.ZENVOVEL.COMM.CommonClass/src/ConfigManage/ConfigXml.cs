/*
 * Keeps a key/value configuration table in memory, loaded from and saved to the XML file given at
 * construction. Writes reload the file, then change or add a row and save the whole table back.
 * Reads reuse the loaded table when it has rows and load the file otherwise. One lock serializes
 * both paths around the shared table.
 */
using System;


namespace GTA.ZENVOVEL.COMM.CommonClass.ConfigManage
{
    /// <summary>
    /// 系统配置类
    /// </summary>
    public class ConfigXml
    {
        private Config config = null;
        private object LockObject = new object();
        private string filePath = string.Empty;


        public ConfigXml(string _filePath)
        {
           filePath = _filePath;
        }
        /// <summary>
        ///赋值
        /// </summary>
        /// <returns></returns>
        public bool SetTypeVaule(string key, string value)
        {
            lock (LockObject)
            {
                // Reloading first means the save starts from the file's current contents rather
                // than from an older cached copy.
                ReadXml();

                // The key is trimmed and single quotes are doubled for the Select expression, so
                // key " a'b " becomes the filter Key='a''b'.
                string filter = "Key='" + key.Trim().Replace("'", "''") + "'";

                if (config != null)
                {


                    GTA.ZENVOVEL.COMM.CommonClass.ConfigManage.Config.CONFIGINFORow[] rows = (GTA.ZENVOVEL.COMM.CommonClass.ConfigManage.Config.CONFIGINFORow[])config.CONFIGINFO.Select(filter);
                    if (rows.Length > 0)
                    {
                        // If the key occurs more than once, only the first matching row is
                        // updated.
                        rows[0].Value = value;
                        config.AcceptChanges();
                        config.CONFIGINFO.WriteXml(filePath);
                    }
                    else
                    {
                        Config.CONFIGINFORow row = config.CONFIGINFO.NewCONFIGINFORow();
                        row.Key = key;
                        row.Value = value;
                        row.Type = 0;
                        row.Version = 0;
                        row.Description = string.Empty;
                        config.CONFIGINFO.Rows.Add(row);
                        config.AcceptChanges();
                        config.CONFIGINFO.WriteXml(filePath);
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// 取值
        /// </summary>
        /// <returns></returns>
        public string GetTypeVaule(string key)
        {
            lock (LockObject)
            {
                // A loaded, non-empty table is answered from memory without touching the file; an
                // absent or empty table is loaded only when a path is set.
                if (config != null && config.CONFIGINFO.Rows.Count > 0)
                {
                    return ReturnVaule(key);
                }
                else if (!string.IsNullOrEmpty(filePath))
                {
                    ReadXml();
                    return ReturnVaule(key);
                }
                else
                    return string.Empty;
            }
        }


        private void ReadXml()
        {
            config = new Config();
            config.CONFIGINFO.ReadXml(filePath);
        }

        private string ReturnVaule(string key)
        {
            string filter = "Key='" + key.Trim().Replace("'", "''") + "'";
            GTA.ZENVOVEL.COMM.CommonClass.ConfigManage.Config.CONFIGINFORow[] rows = (GTA.ZENVOVEL.COMM.CommonClass.ConfigManage.Config.CONFIGINFORow[])config.CONFIGINFO.Select(filter);

            if (rows != null && rows.Length > 0)
                return rows[0].Value;
            else
                return string.Empty;
        }


    }
}
