/*
 * Keeps a picture-style file's properties in memory as id-to-(type, bytes) pairs and moves them to
 * and from disk in one piece. Create records the file name and either reads the whole file or
 * starts empty and writes that at once. The SetProperty overloads turn values into bytes through
 * Set, and the GetProperty overloads turn stored bytes back through Get. Nothing reaches the file
 * again until ReflectProperty rewrites it whole, so Create must come first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace PSE
{
	/// <summary>
	/// Reads and writes the properties of a picture-style file. The file is "PSEF", the property
	/// count, then for each property its id, data type and byte size (32-bit ints) and its bytes.
	/// Properties are kept in memory from Create until ReflectProperty writes them.
	/// </summary>
	class CustomFileParser : IDisposable
	{
		/// <summary>
		/// Every file begins with these four ASCII bytes; Create rejects a file whose first four
		/// bytes differ.
		/// </summary>
		private static readonly byte[] MAGIC = Encoding.ASCII.GetBytes("PSEF");

		private string fileName;
		/// <summary>
		/// There is one entry per id, so setting an id again replaces its earlier type and bytes.
		/// </summary>
		private Dictionary<uint, KeyValuePair<EDSDK.EdsDataType, byte[]>> properties =
			new Dictionary<uint, KeyValuePair<EDSDK.EdsDataType, byte[]>>();

		/// <summary>
		/// Starts an empty set of properties and writes it to the file, or with OpenExisting reads
		/// the file's.
		/// </summary>
		public uint Create(string filename, EDSDK.EdsFileCreateDisposition disposition, EDSDK.EdsAccess access)
		{
			// This is recorded first so that ReflectProperty, whether called here or later, writes
			// to this file.
			fileName = filename;
			properties.Clear();
			// Any other disposition writes the empty set at once, leaving an eight-byte file: the
			// magic and a count of 0.
			if (disposition != EDSDK.EdsFileCreateDisposition.OpenExisting)
				return ReflectProperty();
			if (!File.Exists(filename))
				return EDSDK.EDS_ERR_FILE_NOT_FOUND;
			try
			{
				using (BinaryReader br = new BinaryReader(File.OpenRead(filename)))
				{
					byte[] magic = br.ReadBytes(MAGIC.Length);
					// A file shorter than four bytes yields fewer bytes here, so its string also
					// differs and the file is rejected.
					if (Encoding.ASCII.GetString(magic) != Encoding.ASCII.GetString(MAGIC))
						return EDSDK.EDS_ERR_FILE_FORMAT_UNRECOGNIZED;
					int count = br.ReadInt32();
					for (int i = 0; i < count; i++)
					{
						uint id = br.ReadUInt32();
						EDSDK.EdsDataType type = (EDSDK.EdsDataType)br.ReadInt32();
						// The size comes first, then that many bytes. ReadBytes returns what is
						// left if the file ends early, so only a cut-off id, type or size reaches
						// the catch below.
						byte[] data = br.ReadBytes(br.ReadInt32());
						// If an id is repeated, the later entry is kept.
						properties[id] = new KeyValuePair<EDSDK.EdsDataType, byte[]>(type, data);
					}
				}
			}
			catch (EndOfStreamException)
			{
				// Properties read before the file ran out are dropped.
				properties.Clear();
				return EDSDK.EDS_ERR_FILE_FORMAT_UNRECOGNIZED;
			}
			return EDSDK.EDS_ERR_OK;
		}

		/// <summary>Writes the properties to the file; an error code where it cannot be written.</summary>
		public uint ReflectProperty()
		{
			try
			{
				// File.Create empties an existing file, so the file holds just the properties in
				// memory now.
				using (BinaryWriter bw = new BinaryWriter(File.Create(fileName)))
				{
					bw.Write(MAGIC);
					// For example, a single UInt32 property gives 24 bytes: 4 for the magic, 4 for
					// the count, 12 for id, type and size, and 4 of data.
					bw.Write(properties.Count);
					foreach (KeyValuePair<uint, KeyValuePair<EDSDK.EdsDataType, byte[]>> property in properties)
					{
						bw.Write(property.Key);
						bw.Write((int)property.Value.Key);
						bw.Write(property.Value.Value.Length);
						bw.Write(property.Value.Value);
					}
				}
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				// Only I/O and access failures become this code; other exceptions propagate.
				return EDSDK.EDS_ERR_FILE_WRITE_ERROR;
			}
			return EDSDK.EDS_ERR_OK;
		}

		public void Dispose()
		{
			// This clears without writing, so values set since the last ReflectProperty are not
			// saved.
			properties.Clear();
		}

		public uint GetPropertySize(uint id, int param, out EDSDK.EdsDataType type, out int size)
		{
			KeyValuePair<EDSDK.EdsDataType, byte[]> property;
			bool found = properties.TryGetValue(id, out property);
			type = found ? property.Key : EDSDK.EdsDataType.Unknown;
			size = found ? property.Value.Length : 0;
			return found ? EDSDK.EDS_ERR_OK : EDSDK.EDS_ERR_PROPERTIES_UNAVAILABLE;
		}

		#region SetProperty
		public uint SetProperty(uint id, int param, uint value)
		{
			return Set(id, EDSDK.EdsDataType.UInt32, BitConverter.GetBytes(value));
		}

		public uint SetProperty(uint id, int param, int value)
		{
			return Set(id, EDSDK.EdsDataType.Int32, BitConverter.GetBytes(value));
		}

		public uint SetProperty(uint id, int param, short value)
		{
			return Set(id, EDSDK.EdsDataType.Int16, BitConverter.GetBytes(value));
		}

		/// <summary>Keeps at most length characters of the text.</summary>
		public uint SetProperty(uint id, int param, string value, int length)
		{
			value = value ?? "";
			// The length counts characters, not bytes: a 40-character caption with length 32 keeps
			// its first 32 characters, whose UTF-8 bytes may number more. Null is stored as zero
			// bytes.
			return Set(id, EDSDK.EdsDataType.String, Encoding.UTF8.GetBytes(value.Length > length ? value.Substring(0, length) : value));
		}

		public uint SetProperty(uint id, int param, int[] value)
		{
			// Each element takes four bytes in the machine's byte order, and GetProperty(ref
			// int[]) reads them back the same way.
			return Set(id, EDSDK.EdsDataType.Int32_Array, ToBytes(value, value.Length * 4));
		}

		public uint SetProperty(uint id, int param, Int16[] value)
		{
			return Set(id, EDSDK.EdsDataType.Int16_Array, ToBytes(value, value.Length * 2));
		}

		public uint SetProperty(uint id, int param, byte[] value)
		{
			// A copy is stored, so later changes to the caller's array leave the property as set.
			return Set(id, EDSDK.EdsDataType.ByteBlock, (byte[])value.Clone());
		}

		public uint SetProperty(uint id, int param, EDSDK.EdsPictureStyleDesc value)
		{
			return Set(id, EDSDK.EdsDataType.PictureStyleDesc, StructToBytes(value));
		}

		public uint SetProperty(uint id, int param, MLibComunicator.PSE_GAMMA_LUT value)
		{
			return Set(id, EDSDK.EdsDataType.ByteBlock, StructToBytes(value));
		}
		#endregion

		#region GetProperty
		public uint GetProperty(uint id, int param, out uint value)
		{
			byte[] data;
			uint err = Get(id, out data);
			// This reads the first four stored bytes; a missing id gives 0 along with the error.
			value = err == EDSDK.EDS_ERR_OK ? BitConverter.ToUInt32(data, 0) : 0;
			return err;
		}

		public uint GetProperty(uint id, int param, out int value)
		{
			byte[] data;
			uint err = Get(id, out data);
			value = err == EDSDK.EDS_ERR_OK ? BitConverter.ToInt32(data, 0) : 0;
			return err;
		}

		public uint GetProperty(uint id, int param, out short value)
		{
			byte[] data;
			uint err = Get(id, out data);
			value = err == EDSDK.EDS_ERR_OK ? BitConverter.ToInt16(data, 0) : (short)0;
			return err;
		}

		public uint GetProperty(uint id, int param, out string value)
		{
			byte[] data;
			uint err = Get(id, out data);
			value = err == EDSDK.EDS_ERR_OK ? Encoding.UTF8.GetString(data) : null;
			return err;
		}

		public uint GetProperty(uint id, int param, out byte[] value)
		{
			uint err = Get(id, out value);
			// The caller gets a copy, so it cannot change the stored bytes.
			value = err == EDSDK.EDS_ERR_OK ? (byte[])value.Clone() : null;
			return err;
		}

		public uint GetProperty(uint id, int param, ref int[] value)
		{
			byte[] data;
			uint err = Get(id, out data);
			if (err == EDSDK.EDS_ERR_OK)
			{
				// Only whole ints are read: 240 stored bytes give 60 ints, one 3x20 matrix. If the
				// id is missing, value keeps what the caller passed.
				value = new int[data.Length / 4];
				Buffer.BlockCopy(data, 0, value, 0, value.Length * 4);
			}
			return err;
		}

		public uint GetProperty(uint id, int param, ref EDSDK.EdsPictureStyleDesc value)
		{
			byte[] data;
			uint err = Get(id, out data);
			if (err == EDSDK.EDS_ERR_OK)
				value = (EDSDK.EdsPictureStyleDesc)BytesToStruct(data, typeof(EDSDK.EdsPictureStyleDesc));
			return err;
		}

		public uint GetProperty(uint id, int param, ref MLibComunicator.PSE_GAMMA_LUT value)
		{
			byte[] data;
			uint err = Get(id, out data);
			if (err == EDSDK.EDS_ERR_OK)
				value = (MLibComunicator.PSE_GAMMA_LUT)BytesToStruct(data, typeof(MLibComunicator.PSE_GAMMA_LUT));
			return err;
		}
		#endregion

		private uint Set(uint id, EDSDK.EdsDataType type, byte[] data)
		{
			// This always succeeds and replaces any earlier entry for the id.
			properties[id] = new KeyValuePair<EDSDK.EdsDataType, byte[]>(type, data);
			return EDSDK.EDS_ERR_OK;
		}

		private uint Get(uint id, out byte[] data)
		{
			KeyValuePair<EDSDK.EdsDataType, byte[]> property;
			bool found = properties.TryGetValue(id, out property);
			data = found ? property.Value : null;
			return found ? EDSDK.EDS_ERR_OK : EDSDK.EDS_ERR_PROPERTIES_UNAVAILABLE;
		}

		private static byte[] ToBytes(Array values, int size)
		{
			byte[] data = new byte[size];
			Buffer.BlockCopy(values, 0, data, 0, size);
			return data;
		}

		private static byte[] StructToBytes(object value)
		{
			// The structure is marshalled through an unmanaged buffer of its marshalled size, so
			// each ByValArray field takes its full declared length.
			byte[] data = new byte[Marshal.SizeOf(value)];
			IntPtr ptr = Marshal.AllocHGlobal(data.Length);
			Marshal.StructureToPtr(value, ptr, false);
			Marshal.Copy(ptr, data, 0, data.Length);
			Marshal.FreeHGlobal(ptr);
			return data;
		}

		private static object BytesToStruct(byte[] data, Type type)
		{
			// The buffer is at least the structure's size, so PtrToStructure stays inside it when
			// fewer bytes are stored.
			IntPtr ptr = Marshal.AllocHGlobal(Math.Max(data.Length, Marshal.SizeOf(type)));
			Marshal.Copy(data, 0, ptr, data.Length);
			object value = Marshal.PtrToStructure(ptr, type);
			Marshal.FreeHGlobal(ptr);
			return value;
		}
	}
}
