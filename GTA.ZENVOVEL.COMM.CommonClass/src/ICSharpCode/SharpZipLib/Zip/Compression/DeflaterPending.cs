namespace ICSharpCode.SharpZipLib.Zip.Compression
{
	/// <summary>
	/// This class is general purpose class for writing data to a buffer.
	/// 
	/// It allows you to write bits as well as bytes
	/// Based on DeflaterPending.java
	/// </summary>
    public class DeflaterPending : PendingBuffer
    {
        /// <summary>
        /// The base class gets a fixed pending buffer of 65536 bytes.
        /// </summary>
        public DeflaterPending() : base(65536) {
        }

    }
}
