// Stand-in for the engine's ScreenCapture (UnityEngine): nothing is rendered, so a capture writes
// a blank (black) PNG of the screen's size to the file named.
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public static class ScreenCapture
	{
		public static void CaptureScreenshot(string filename)
		{
			var pixels = new MemoryStream();
			using (var z = new ZLibStream(pixels, CompressionLevel.Fastest, true))
				for (int y = 0; y < Screen.height; y++) z.Write(new byte[1 + Screen.width * 3]);
			using var png = File.Create(filename);
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			var header = new MemoryStream();
			header.Write(BigEndian((uint)Screen.width));
			header.Write(BigEndian((uint)Screen.height));
			header.Write(new byte[] { 8, 2, 0, 0, 0 });
			Chunk(png, "IHDR", header.ToArray());
			Chunk(png, "IDAT", pixels.ToArray());
			Chunk(png, "IEND", new byte[0]);
		}

		/// <summary>A PNG chunk: length, type and data, and the CRC-32 of type and data.</summary>
		static void Chunk(Stream png, string type, byte[] data)
		{
			byte[] body = new byte[4 + data.Length];
			for (int i = 0; i < 4; i++) body[i] = (byte)type[i];
			data.CopyTo(body, 4);
			uint crc = 0xFFFFFFFF;
			foreach (byte b in body)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320u & (uint)-(int)(crc & 1));
			}
			png.Write(BigEndian((uint)data.Length));
			png.Write(body);
			png.Write(BigEndian(~crc));
		}

		static byte[] BigEndian(uint v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
	}
}
