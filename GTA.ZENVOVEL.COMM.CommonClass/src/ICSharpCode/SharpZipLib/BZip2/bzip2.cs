namespace ICSharpCode.SharpZipLib.BZip2
{
	using System.IO;
	
	/* this class is a helper class which hides the complexety of
	 BZip2OutputStream */
	
	public sealed class BZip2
	{
		public BZip2()
		{
		}
		/// <summary>
		/// Decompresses a BZip2 compressed stream. 
		/// </summary>
		/// <param name="instream">Input stream</param>
		/// <param name="outstream">Output stream </param>
		public static void  Decompress(System.IO.Stream instream, System.IO.Stream outstream)
		{
			// The locals swap the parameter names: inStream holds the destination, outStream the
			// compressed source.
			System.IO.Stream inStream = outstream;
			System.IO.Stream outStream = instream;
			BZip2InputStream bzis = new BZip2InputStream(outStream);
			
			// Copies one byte at a time until ReadByte returns -1 at the end of the decompressed
			// data.
			int b = bzis.ReadByte();
			while (b != - 1)
			{
				inStream.WriteByte((byte) b);
				b = bzis.ReadByte();
			}
			// Neither stream is closed here, so the caller still owns both.
			inStream.Flush();
		}

		/// <summary>
		/// Compresses the inputstream
		/// </summary>
		/// <param name="instream">The stream to read data to compress from.</param>
		/// <param name="outstream">The stream to write compressed data to.</param>
		/// <param name="blockSize">The block size for the compressed stream.</param>
		public static void Compress(System.IO.Stream instream, System.IO.Stream outstream, int blockSize)
		{
			System.IO.Stream outStream = outstream;
			System.IO.Stream inStream = instream;
			// The first byte is read before the compressor exists, so empty input still produces a
			// compressed stream.
			int b = inStream.ReadByte();
			BZip2OutputStream bzos = new BZip2OutputStream(outStream, blockSize);
			
			while (b != - 1)
			{
				bzos.WriteByte((byte) b);
				b = inStream.ReadByte();
			}
			inStream.Close();
			// Closing the compressor finishes the compressed output. Unlike Decompress, the input
			// stream is closed too.
			bzos.Close();
		}
	}
}
