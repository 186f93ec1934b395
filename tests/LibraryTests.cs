/*
 * Tests library classes on local files and in memory. LogManage with a TextTraceListen writes the
 * day's error log, and ConfigXml reads and writes key/value entries in an XML file. CacheHelper
 * stores objects in a FileCacheStrategy folder, WebSerializatior with GZip packs and unpacks a
 * DataSet, and SyntaxAnalyse evaluates expressions. Each file test works in its own new folder,
 * except the text log, which goes to the folder named by the LogPath app setting. Sample gives the
 * DataSet that the cache and packing tests store and read back.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using GTA.ZENVOVEL.COMM.CommonClass.SyntaxAnalyse;
using GTA.ZENVOVEL.COMM.CommonClass.Zip;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using ICSharpCode.SharpZipLib.GZip;
using Xunit;

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>
    /// The jobs of 002-004 that need no server: the text log, the client config file, the file cache and the
    /// unpacking of a service result.
    /// </summary>
    public class LibraryTests
    {
        private static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zv" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Two rows in a table named DataTree_View with int, string and DateTime columns, so the
        /// tests can check that each type survives storage.
        /// </summary>
        private static DataSet Sample()
        {
            DataSet ds = new DataSet("Tree");
            DataTable dt = ds.Tables.Add("DataTree_View");
            dt.Columns.Add("NODEID", typeof(int));
            dt.Columns.Add("NODENAME", typeof(string));
            dt.Columns.Add("UPDATETIME", typeof(DateTime));
            dt.Rows.Add(1, "股票市场", new DateTime(2010, 1, 4));
            dt.Rows.Add(2, "基金市场", new DateTime(2010, 1, 5));
            return ds;
        }

        [Fact]
        public void ErrorLogIsWrittenToTheTextLogOfTheDay()
        {
            string message = "disk full " + Guid.NewGuid().ToString("N");
            LogManage log = new LogManage();
            log.m_logger.AttachTraceListen(new TextTraceListen());

            Assert.True(log.Wirte(log.CreateErrorLog("Tests", "SaveFile", EnumLogType.Client, EnumLogLevel.ERROR, message, "E01", "保存失败", "file=a.txt")));

            // The expected file lies in the LogPath folder under the program base folder, named by
            // today's date in yyyy-MM-dd form plus _ErrorLog.log, and is read as UTF-16.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["LogPath"],
                DateTime.Now.ToString("yyyy-MM-dd") + "_ErrorLog.log");
            string text = File.ReadAllText(file, Encoding.Unicode);
            // The unique message picks this entry out of others in the same day's file; the
            // labelled fields must appear in this order, separated by CRLF.
            Assert.Contains("错误信息：" + message + "\r\n错误代码：E01\r\n日志信息：保存失败\r\n上下文信息：file=a.txt", text);
        }

        [Fact]
        public void ConfigValuesAreWrittenAndReadBack()
        {
            string file = Path.Combine(TempDir(), "ClientConfig.xml");
            // Starts with one CONFIGINFO entry, so the test covers both changing an existing key
            // and adding a new one.
            File.WriteAllText(file, "<?xml version=\"1.0\" standalone=\"yes\"?>\r\n<Config>\r\n  <CONFIGINFO>\r\n    <Key>SoftEdition</Key>\r\n    <Value>1.0</Value>\r\n    <Type>0</Type>\r\n    <Version>0</Version>\r\n    <Description />\r\n  </CONFIGINFO>\r\n</Config>");
            ConfigXml config = new ConfigXml(file);

            Assert.True(config.SetTypeVaule("SoftEdition", "2.0.2010.01.05.001"));
            Assert.True(config.SetTypeVaule("ClientLanguageType", "1"));

            // A second ConfigXml over the same file shows that both values reached the disk; an
            // unknown key gives an empty string, not null.
            ConfigXml reread = new ConfigXml(file);
            Assert.Equal("2.0.2010.01.05.001", reread.GetTypeVaule("SoftEdition"));
            Assert.Equal("1", reread.GetTypeVaule("ClientLanguageType"));
            Assert.Equal(string.Empty, reread.GetTypeVaule("Missing"));
        }

        [Fact]
        public void FirstKeyOfAnEmptyConfigFileIsKept()
        {
            string file = Path.Combine(TempDir(), "UserConfig.xml");
            // A Config root with no entries, so the first SetTypeVaule has to create the entry
            // list itself.
            File.WriteAllText(file, "<?xml version=\"1.0\" standalone=\"yes\"?>\r\n<Config />");

            Assert.True(new ConfigXml(file).SetTypeVaule("UserName", "zhang"));

            Assert.Equal("zhang", new ConfigXml(file).GetTypeVaule("UserName"));
        }

        [Fact]
        public void CachedResultIsFoundAgainByKey()
        {
            string dir = TempDir();
            // One CacheHelper stores and a second one over the same folder reads, so the object
            // must come from the files and not from the first instance's memory.
            new CacheHelper(new FileCacheStrategy(dir)).AddCacheObject("GetTreeData", Sample());

            ICacheHelper cache = new CacheHelper(new FileCacheStrategy(dir));
            DataSet found = (DataSet)cache.GetCacheObject("GetTreeData");
            Assert.Equal("基金市场", found.Tables["DataTree_View"].Rows[1]["NODENAME"]);

            cache.RemoveCacheObject("GetTreeData");
            Assert.Null(cache.GetCacheObject("GetTreeData"));
        }

        [Fact]
        public void PackedServiceResultUnpacksToTheDataSet()
        {
            // packed as the server does: the DataSet serialized by WebSerializatior, then GZip-compressed
            byte[] serialized = new WebSerializatior().SerialDataSetWidthRemotingBinary(Sample());
            MemoryStream packed = new MemoryStream();
            // Passing false as isStreamOwner keeps packed open after compression, so ToArray can
            // read the result.
            GZip.Compress(new MemoryStream(serialized), packed, false);

            DataSet ds = new WebSerializatior().UnSerialDataSetWithRemotingBinary<DataSet>(ZipHandle.GetUnZipBytes(packed.ToArray()));

            DataTable dt = ds.Tables["DataTree_View"];
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("股票市场", dt.Rows[0]["NODENAME"]);
            Assert.Equal(new DateTime(2010, 1, 5), dt.Rows[1]["UPDATETIME"]);

            // an answer of another type is refused before it is made
            MemoryStream other = new MemoryStream();
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(other, new StringBuilder("x"));
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => new WebSerializatior().UnSerialDataSetWithRemotingBinary<DataSet>(other.ToArray()));
        }

        [Fact]
        public void IndicatorFormulaAndConditionAreEvaluated()
        {
            // (1 + 2) * 4 / 8 = 12 / 8 = 1.5, so brackets group, / divides without truncating, and
            // extra spaces are skipped.
            Assert.Equal(1.5, new SyntaxAnalyse().Analyse(" ( 1 + 2 ) * 4 / 8"));
            Assert.Equal(true, new SyntaxAnalyse().Analyse(" 1 and not  0"));
        }

        [Fact]
        public void LessThanComparesOrderNotEquality()
        {
            Assert.Equal(true, new SyntaxAnalyse().Analyse("'a' < 'b'"));
            // Compared as text, '9' would sort after '10'; true here means number literals are
            // compared by value.
            Assert.Equal(true, new SyntaxAnalyse().Analyse("9 < 10"));
            Assert.Equal(true, new SyntaxAnalyse().Analyse("10 > 9"));
        }
    }
}
