/*
 * Appends numbers as BitConverter bytes, in the machine's byte order, to one MemoryStream. ToBytes
 * copies out everything written so far.
 */
using System;
using System.IO;
using System.Text;

namespace VellavanCore
{
	/// <summary>
	/// Builds a message body in the layout CReadStream reads.
	/// </summary>
	public class CWriteStream
	{
		private MemoryStream mData = new MemoryStream();

		private void Put(byte[] bytes)
		{
			mData.Write(bytes, 0, bytes.Length);
		}

		public void WriteByte(byte value)
		{
			mData.WriteByte(value);
		}

		public void WriteUShort(ushort value)
		{
			Put(BitConverter.GetBytes(value));
		}

		public void WriteUInt(uint value)
		{
			Put(BitConverter.GetBytes(value));
		}

		public void WriteULong(ulong value)
		{
			Put(BitConverter.GetBytes(value));
		}

		public void WriteDouble(double value)
		{
			Put(BitConverter.GetBytes(value));
		}

		public void WriteString(string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			// The UTF-8 byte count, not the character count, leads the string: "é" writes a length
			// of 2, then its two bytes.
			WriteUInt((uint)bytes.Length);
			Put(bytes);
		}

		public byte[] ToBytes()
		{
			return mData.ToArray();
		}
	}
}
