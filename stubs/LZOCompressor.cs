// Stand-in for the Simplicit.Net.Lzo library, which cannot be had here. It does real LZO1X
// compression through Debian's liblzo2-2. Each compressed block starts with the original
// length (4 bytes, little endian) so that Decompress can size its buffer.
using System;
using System.Runtime.InteropServices;

namespace Simplicit.Net.Lzo
{
	public class LZOCompressor
	{
		// LZO1X_1_MEM_COMPRESS: 16384 dictionary entries of one pointer each.
		private static readonly int workMemSize = 16384 * IntPtr.Size;

		[DllImport("liblzo2.so.2")]
		private static extern int lzo1x_1_compress(byte[] src, UIntPtr srcLen, byte[] dst, ref UIntPtr dstLen, byte[] wrkmem);
		[DllImport("liblzo2.so.2")]
		private static extern int lzo1x_decompress_safe(byte[] src, UIntPtr srcLen, byte[] dst, ref UIntPtr dstLen, IntPtr wrkmem);

		public byte[] Compress(byte[] src)
		{
			// Worst case growth of LZO1X: len + len/16 + 64 + 3.
			byte[] dst = new byte[src.Length + src.Length / 16 + 64 + 3];
			UIntPtr dstLen = UIntPtr.Zero;
			int r = lzo1x_1_compress(src, (UIntPtr)src.Length, dst, ref dstLen, new byte[workMemSize]);
			if (r != 0)
				throw new Exception("LZO compression failed: " + r);
			byte[] result = new byte[4 + (int)dstLen];
			BitConverter.GetBytes(src.Length).CopyTo(result, 0);
			Array.Copy(dst, 0, result, 4, (int)dstLen);
			return result;
		}

		public byte[] Decompress(byte[] src)
		{
			byte[] dst = new byte[BitConverter.ToInt32(src, 0)];
			if (dst.Length == 0)
				return dst;
			byte[] data = new byte[src.Length - 4];
			Array.Copy(src, 4, data, 0, data.Length);
			UIntPtr dstLen = (UIntPtr)dst.Length;
			int r = lzo1x_decompress_safe(data, (UIntPtr)data.Length, dst, ref dstLen, IntPtr.Zero);
			if (r != 0 || (int)dstLen != dst.Length)
				throw new Exception("LZO decompression failed: " + r);
			return dst;
		}
	}
}
