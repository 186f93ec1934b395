/*
 * Event data naming a file and carrying an optional key byte array, which a handler may set or
 * replace through Key.
 */
namespace ICSharpCode.SharpZipLib.Zip
{
	using System;


	public class KeysRequiredEventArgs : System.EventArgs
	{
		private string fileName;
		private byte[] key;

		public string FileName
		{
			get { return fileName; }
		}
		
		public byte[] Key
		{
			get { return key; }
			set { key = value; }
		}
		
		public KeysRequiredEventArgs(string name)
		{
			fileName = name;
		}

		public KeysRequiredEventArgs(string name, byte[] keyValue)
		{
			fileName = name;
			key = keyValue;
		}
	}
}
