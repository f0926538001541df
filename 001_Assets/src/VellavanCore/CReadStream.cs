// The messages name these streams bare, Data_FeastManager names them VellavanCore.CReadStream:
// one class, reached by both names through this directive.
global using VellavanCore;
using System;
using System.IO;
using System.Text;

namespace VellavanCore
{
	/// <summary>
	/// Reads a message body written by CWriteStream: numbers in the machine's byte order
	/// (BitConverter, as MessageDispatchBase reads the frame length), strings as a uint byte count
	/// then that many UTF-8 bytes. Reading past the end throws EndOfStreamException.
	/// </summary>
	public class CReadStream
	{
		private byte[] mData;
		private int mPos;

		public CReadStream(byte[] data)
		{
			mData = data;
		}

		private int Take(int size)
		{
			if (size < 0 || size > mData.Length - mPos)
			{
				throw new EndOfStreamException();
			}
			int pos = mPos;
			mPos += size;
			return pos;
		}

		public byte ReadByte()
		{
			return mData[Take(1)];
		}

		public ushort ReadUShort()
		{
			return BitConverter.ToUInt16(mData, Take(2));
		}

		public uint ReadUInt()
		{
			return BitConverter.ToUInt32(mData, Take(4));
		}

		public ulong ReadULong()
		{
			return BitConverter.ToUInt64(mData, Take(8));
		}

		public double ReadDouble()
		{
			return BitConverter.ToDouble(mData, Take(8));
		}

		public string ReadString()
		{
			uint length = ReadUInt();
			int size = length > int.MaxValue ? -1 : (int)length;
			return Encoding.UTF8.GetString(mData, Take(size), size);
		}
	}
}
