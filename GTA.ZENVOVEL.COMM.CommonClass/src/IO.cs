/*
 * Static helpers for file and object I/O. They resize images read from a stream or byte array and
 * save them in their source format, and turn objects into and out of BinaryFormatter bytes held in
 * memory streams, byte arrays or files. They also write text in UTF-16, read whole files as bytes,
 * make uniquely named temp folders and kill processes by name. SaveObjectMS leaves its stream at
 * the end and ReadObject(MemoryStream) rewinds it to position 0, so the two pair up, as do
 * SaveObjectFile and ReadObject(String). SaveObjectMS returns an open stream, while
 * ReadObject(MemoryStream) closes the stream it is given.
 */
using System;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.Text;

namespace GTA.ZENVOVEL.COMM.CommonClass
{
	/// <summary>
	/// 读写文件, 对象的类.
	/// </summary>
    public class IO
    {
        /// <summary>
        /// Every member is static, so an instance carries no state and is not needed to call them.
        /// </summary>
        public IO()
        {
        }

        #region 获取/保存图片的方法

        /// <summary>
        /// 保存图片到文件
        /// </summary>
        /// <param name="_saveFileName">保存的文件路径</param>
        /// <param name="_stream">图片数据流</param>
        /// <param name="_size">限制图片的最大像素</param>
        public static void SavePicture(string _saveFileName, Stream _stream,int _size)
        {
            System.Drawing.Image image = System.Drawing.Image.FromStream(_stream);//取得图片
            //按限制大小计算图片比例
            double prop = image.Size.Width / (image.Size.Height + 0.0);
            int width, height;
            // The longer side is scaled to _size and the other side follows the aspect ratio. An
            // 800x600 image with _size 200 gives prop 1.333, width 200 and height 150, while
            // 600x800 gives width 150 and height 200. A square image takes the else branch and
            // becomes _size by _size.
            if (image.Size.Width > image.Size.Height)
            {
                width = _size;
                height = Convert.ToInt32(_size / prop);
            }
            else
            {
                width = Convert.ToInt32(_size * prop);
                height = _size;
            }
            Bitmap bitmap = new Bitmap(image, width, height);
            FileStream fileStream = new FileStream(_saveFileName, FileMode.Create, FileAccess.Write);
            // Saves in the source's RawFormat, so a resized JPEG stays JPEG; FileMode.Create on
            // the line before overwrites any existing file.
            bitmap.Save(fileStream, image.RawFormat);
            fileStream.Close();
        }

            /// <summary>
        /// 保存图片到文件
        /// </summary>
	    /// <param name="_fileName">保存的文件名</param>
        /// <param name="_bytes">图片的数据</param>
        /// <param name="_size">限制图片的最大像素</param>
        public static void SavePicture(string _fileName, byte[] _bytes, int _size)
        {

            //将二进制数据转换到字符流中
            MemoryStream memoryStream = new MemoryStream(_bytes);
            System.Drawing.Image image = System.Drawing.Image.FromStream(memoryStream);//取得图片
            //按限制大小计算图片比例
            double prop = image.Size.Width / (image.Size.Height + 0.0);
            int width, height;
            if (image.Size.Width > image.Size.Height)
            {
                width = _size;
                height = Convert.ToInt32(_size / prop);
            }
            else
            {
                width = Convert.ToInt32(_size * prop);
                height = _size;
            }
            Image checkImage;
            //当非图片大小显示设置图片大小
            if (width != -1 && height != -1)
            {
                checkImage = new Bitmap(image, width, height);
            }
            else
            {
                //当是图片大小显示设置图片大小等于图片原大小
                checkImage = image;
            }

            FileStream fileStream = new FileStream(_fileName, FileMode.Create, FileAccess.Write);
            checkImage.Save(fileStream, image.RawFormat);//保存到文件
            fileStream.Close();//情况文件流
            // The memory stream is closed only after saving, because GDI+ needs the source stream
            // of Image.FromStream to stay open while the image is in use.
            memoryStream.Close();
        }

        /// <summary>
        /// 保存图片到文件
        /// </summary>
        /// <param name="_saveFileName">保存的文件路径</param>
        /// <param name="_stream">图片数据流</param>
        /// <param name="_width">图片的宽度</param>
        /// <param name="_height">图的高度</param>
        public static void SavePicture(string _saveFileName, Stream _stream, int _width, int _height)
        {
            System.Drawing.Image image = System.Drawing.Image.FromStream(_stream);//取得图片
            // Resamples to exactly _width by _height and ignores the aspect ratio, so 800x600 sent
            // to 100x100 is distorted.
            Bitmap bitmap = new Bitmap(image, _width, _height);
            FileStream fileStream = new FileStream(_saveFileName, FileMode.Create, FileAccess.Write);
            bitmap.Save(fileStream, image.RawFormat);
            fileStream.Close();
        }

        /// <summary>
        /// 保存图片到文件
        /// </summary>
        /// <param name="_fileName">保存的文件名</param>
        /// <param name="_bytes">图片的数据</param>
        /// <param name="_width">图片的宽度</param>
        /// <param name="_height">图片的高度</param>
        public static void SavePicture(string _fileName, byte[] _bytes, int _width, int _height)
        {
            //将二进制数据转换到字符流中
            MemoryStream memoryStream = new MemoryStream(_bytes);
            System.Drawing.Image image = System.Drawing.Image.FromStream(memoryStream);//取得图片
            Image checkImage;
            //当非图片大小显示设置图片大小
            if (_width != -1 && _height != -1)
            {
                checkImage = new Bitmap(image, _width, _height);
            }
            else
            {
                //当是图片大小显示设置图片大小等于图片原大小
                checkImage = image;
            }

            FileStream fileStream = new FileStream(_fileName, FileMode.Create, FileAccess.Write);
            checkImage.Save(fileStream, image.RawFormat);//保存到文件
            fileStream.Close();//情况文件流
            memoryStream.Close();
        }

        #endregion

        /// <summary>
		/// 读取对象数据并转换成字节型流
		/// </summary>
		/// <param name="_object"></param>
		/// <returns>返回的字节型数组</returns>
		public static byte[] SaveObjectBytes(Object _object) 
		{
			MemoryStream memoryStream = SaveObjectMS(_object);
			// GetBuffer returns the stream's whole internal array, whose length is its capacity.
			// The result can therefore be longer than the serialized data, with zero bytes after
			// it.
			byte[] bytes = memoryStream.GetBuffer();
			memoryStream.Close();
			return bytes;
		}
        /// <summary>
		/// 读取对象数据并转换成字节型流
		/// </summary>
		/// <param name="_object">对象数据</param>
		/// <returns>返回内存输出流</returns>
        public static MemoryStream SaveObjectMS(Object _object)
        {
            MemoryStream memoryStream = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();

            try
            {
                formatter.Serialize(memoryStream, _object);
            }
            catch (SerializationException e)
            {
                throw new SerializationException("保存对象失败:" + e.Message);
            }
            // Left open at the end of the written data; ReadObject(MemoryStream) rewinds it, so
            // the stream can be passed straight back to be read.
            return memoryStream;
        }
        /// <summary>
		/// 保存对象数据到一个TEMP文件.
		/// </summary>
		/// <param name="_object">对象</param>
		/// <returns>返回文件名</returns>
		public static String SaveObjectFile(Object _object,bool _override)
        {
            // A null name makes the overload below write to a new temp file and return its path.
            return SaveObjectFile(_object, null, _override);
        }

		/// <summary>
		/// 保存对象数据到一个TEMP文件.
		/// </summary>
		/// <param name="_object">对象</param>
		/// <param name="_fileName">保存的全路径文件名</param>
        /// <param name="_override">原来文件是否存在,是否覆盖 true:重写 false:不存在时保存</param>
        /// <returns>返回文件名</returns>
		public static String SaveObjectFile(Object _object, String _fileName, bool _override) 
		{
            // With _override false and an existing named file, nothing is written and the name
            // comes back as if saved, so the file keeps its old contents.
            if (!_override && _fileName != null && _fileName != "" && File.Exists(_fileName))
            {
                return _fileName;
            }
			
			// Path.GetTempFileName creates an empty file and returns its path; FileMode.Create
			// below then truncates and reuses it.
			if (_fileName == null || _fileName == "") 
			    _fileName = Path.GetTempFileName();
			
			FileStream fileStream = new FileStream(_fileName, FileMode.Create);
			BinaryFormatter formatter = new BinaryFormatter();
			
			try 
			{
				formatter.Serialize(fileStream, _object);
                
			}
            catch (SerializationException e)
            {
				throw new SerializationException("保存对象失败:" + e.Message);
			} 
			finally 
			{
				// Runs even when Serialize throws, so the handle is released, though a partly
				// written file stays on disk.
				fileStream.Close();
			}
            
			return _fileName;
		}

		/// <summary>
		/// 从字节数组中读取对象数据
		/// </summary>
		/// <returns>返回对象</returns>
        public static Object ReadObject(byte[] _bytes)
        {
            //将二进制数据转换到工作流中
            MemoryStream memoryStream = new MemoryStream(_bytes);
            return ReadObject(memoryStream);
            
        }

        /// <summary>
        /// 从内存数据流中读取对象数据
        /// </summary>
        /// <param name="_ms">内存数据流</param>
        /// <returns></returns>
        public static Object ReadObject(MemoryStream _ms)
        {
            Object _object = null;
            
            try
            {
                // Rewinding matters for streams fresh from SaveObjectMS, which sit at the last
                // written byte; reading from there would find no data.
                _ms.Position = 0;//将指针放到最前

                BinaryFormatter formatter = new BinaryFormatter();
                _object = formatter.Deserialize(_ms);               
            }
            catch (SerializationException e)
            {
                throw new SerializationException("取得对象失败:" + e.Message);
            }
            finally
            {
                // The caller's stream is closed on success and failure alike, so it cannot be
                // reused afterwards.
                _ms.Close();
            }

            return _object;
        }

		/// <summary>
		/// 从一个文件中读取对象数据
		/// </summary>
		/// <param name="_fileName">文件名</param>
		/// <returns>返回对象</returns>
		public static Object ReadObject(String _fileName) 
		{
			// FileMode.Open throws if the file is missing; unlike GetBytes there is no null
			// return.
			FileStream fileStream = new FileStream(_fileName, FileMode.Open);

			Object _object = null;

			try 
			{
				BinaryFormatter formatter = new BinaryFormatter();

				_object = formatter.Deserialize(fileStream);
			}
			catch(SerializationException e) 
			{
				throw new SerializationException("取得对象失败:" + e.Message);
			} 
			finally 
			{
				fileStream.Close();
			}

			return _object;
		}

        /// <summary>
        /// 文本写入到文件
        /// </summary>
        /// <param name="_fileName">保存文件名</param>
        /// <param name="_content">写入内容</param>
        /// <param name="_isAppend">是否追加文件</param>
        public static void WriteStrToFile(string _fileName,string _content,bool _isAppend)
        {
            FileStream fileStream=null;

            // Appends only when the file exists and _isAppend is true; otherwise Create makes a
            // new file or truncates an existing one.
            if (File.Exists(_fileName) && _isAppend != false)
            {
                fileStream = new FileStream(_fileName,FileMode.Append,FileAccess.Write);            
            }
            else
            {
                fileStream = new FileStream(_fileName,FileMode.Create,FileAccess.ReadWrite);            
            }

            // Encoding.Unicode writes UTF-16 little-endian without a byte order mark. Every call
            // adds two CRLF pairs after the text, so entries end up separated by a blank line.
            byte[] bt=Encoding.Unicode.GetBytes(_content+"\r\n\r\n");
            fileStream.Write(bt,0,bt.Length);
            
            fileStream.Close();
            fileStream = null;
        }

		/// <summary>
		/// 从文件取得字节流
		/// </summary>
		/// <param name="_fileName"></param>
		/// <returns></returns>
		public static byte[] GetBytes(String _fileName) 
		{
			// A missing file gives null instead of an exception, so callers must check the result.
			if(!File.Exists(_fileName))
				return null;

			// FileShare.ReadWrite allows opening a file that another process still has open for
			// writing.
			FileStream fileStream = new FileStream(_fileName, FileMode.Open, FileAccess.Read,FileShare.ReadWrite );

			byte[] bytes = new byte[fileStream.Length];
		
			fileStream.Read(bytes, 0, bytes.Length);
			fileStream.Close();
		
			return bytes;
		}

        /// <summary>
        /// 获取一个当前系统不存在的子目录路径错
        /// </summary>
        /// <param name="_rootPath">根目录路径错</param>
        /// <returns></returns>
        public static string GetChildTempFolder(string _rootPath)
        { 
            if (!Directory.Exists(_rootPath))
            {
                // On a missing root this returns a message built from the path rather than a
                // directory path, and creates nothing. Both results are strings, so callers cannot
                // tell them apart by type.
                return _rootPath + "不存在!";
            }
            
            string fileName=GetTempFileName();

            Directory.CreateDirectory(_rootPath+"\\"+fileName);

            return _rootPath+"\\"+fileName;
        }

        /// <summary>
		/// 取得一个系统当前未用的临时文件名.
		/// </summary>
		/// <returns></returns>
        public static string GetTempFileName()
        {
            string fileName=Path.GetTempFileName();

            // Strips the directory and the last four characters, so a temp path ending in
            // tmpAB12.tmp yields tmpAB12. The empty file GetTempFileName creates stays in the temp
            // folder.
            fileName=fileName.Substring(fileName.LastIndexOf(Path.DirectorySeparatorChar)+1);

            fileName=fileName.Substring(0,fileName.Length-4);

            return fileName;
        }

        /// <summary>
        /// 停止当前系统的进程
        /// </summary>
        /// <param name="_processName">进程名称</param>
        public static void StopProcess(string _processName)
        {
            foreach(Process p in Process.GetProcessesByName(_processName))
            {
                // Kills each process whose name matches and does nothing when none match;
                // GetProcessesByName expects the name without the .exe extension.
                p.Kill();
            }
            
        }
    }
}
