/*
 * Reads FM8 instrument presets from one of two binary container layouts and parses them into
 * operator, envelope and routing data, which ToPatchData copies into a TinyFM8.PatchData. LoadFM8
 * checks the first four bytes to pick a layout: either a run of tagged zlib chunks, or a nested
 * section format whose preset part is LZF-compressed. Both paths build a dictionary of named
 * streams, kept in Chunks. LoadFM8InstrumentBlock parses the "prst" stream from that dictionary
 * into a new instance. Author, Comment, Gain and MasterVolume are filled only on the tagged-chunk
 * path, where Name may also be replaced from XML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using ComponentAce.Compression.Libs.zlib;
using System.Xml;
using LZF.NET;
namespace KSDManager
{
	public class FM8Instrument
	{
		public Dictionary<string, Stream> Chunks;
		public KSDBlock1 Data;
		public string Name;
		public string Author;
		public string Comment;
		/// <summary>
		/// Copies in 2000-byte blocks until Read returns 0, then flushes the output.
		/// </summary>
		static void CopyStream(Stream input, Stream output)
		{
			byte[] buffer = new byte[2000];
			int len;
			while ((len = input.Read(buffer, 0, 2000)) > 0)
			{
				output.Write(buffer, 0, len);
			}
			output.Flush();
		}
		/// <summary>
		/// Reverses the string character by character, so "atad" becomes "data"; this is how the
		/// four-character chunk tags are turned around after reading.
		/// </summary>
		static string FlipString(string ch)
		{
			string outst = "";
			for (int i = 0; i < ch.Length; i++)
				outst = ch[i] + outst;
			return outst;
		}
		static string BytesToString(char[] ch)
		{
			string outst = "";
			for (int i = 0; i < ch.Length; i++)
				outst += ch[i];
			return outst;
		}
		/// <summary>
		/// Reads Marshal.SizeOf(T) bytes and pins the buffer so its address stays fixed while it is
		/// marshalled into T. If the stream returns fewer bytes, the tail of the buffer stays zero.
		/// </summary>
		static T ReadStruct<T>(Stream fs)
		{
			byte[] dt = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(T))];
			fs.Read(dt, 0, System.Runtime.InteropServices.Marshal.SizeOf(typeof(T)));
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(dt, System.Runtime.InteropServices.GCHandleType.Pinned);
			T value = (T)System.Runtime.InteropServices.Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
			handle.Free();
			return value;
		}
		/// <summary>
		/// Clamps the request to the bytes left in the stream, so an oversized length yields a
		/// short array instead of reading past the end.
		/// </summary>
		private static byte[] ReadChunkBytes(BinaryReader br, long count)
		{
			long remaining = br.BaseStream.Length - br.BaseStream.Position;
			return br.ReadBytes((int)Math.Min(count, remaining));
		}
		/// <summary>
		/// The leading byte holds the count minus one, so 0 gives one float and 255 gives 256; each
		/// float takes four bytes.
		/// </summary>
		static float[] ReadFloatArray(BinaryReader br)
		{
			int cnt = br.ReadByte() + 1;
			float[] dt = new float[cnt];
			for (int i = 0; i < cnt; i++)
				dt[i] = br.ReadSingle();
			return dt;
		}
		/// <summary>
		/// Searches the chunk's underlying buffer for the XML declaration and parses from there,
		/// skipping any binary prefix. XmlResolver is null, so no external resources are fetched
		/// during load. Only the first commonAttr node is used. Each field overwrites the instance
		/// value only when non-empty, so a Name read from the preset block survives an empty
		/// DisplayName.
		/// </summary>
		static void KSD_DecodeInfo(FM8Instrument data, MemoryStream stream)
		{
			int offs = IndexOf(stream.GetBuffer(), System.Text.Encoding.ASCII.GetBytes("<?xml version=\"1.0\""), 0);
			if (offs < 0)
				return;
			XmlDocument xml = new XmlDocument();
			xml.XmlResolver = null;
			stream.Position = offs;
			xml.Load(stream);
			XmlNodeList nodes = xml.SelectNodes("//info//commonAttr");
			if (nodes.Count == 0)
				return;
			string Name = nodes[0].SelectSingleNode("DisplayName").InnerText;
			if (!string.IsNullOrEmpty(Name))
				data.Name = Name;
			string Author = nodes[0].SelectSingleNode("Author").InnerText;
			if (!string.IsNullOrEmpty(Author))
				data.Author = Author;
			string Comment = nodes[0].SelectSingleNode("Comment").InnerText;
			if (!string.IsNullOrEmpty(Comment))
				data.Comment = Comment;

		}
		/// <summary>
		/// Chunks start at offset 0x3c and repeat until the stream ends. Each one has a reversed
		/// "data" tag, a size, a reversed block id, another tag, a length, flags, and then that
		/// many bytes, which are run through a zlib stream into a fresh MemoryStream. Any tag other
		/// than "data" throws. When a block id repeats, the later chunk is still decoded but only
		/// the first is kept.
		/// </summary>
		static Dictionary<string, Stream> KSD_DecodeChunks(Stream inStream)
		{
			Dictionary<string, Stream> chunks = new Dictionary<string, Stream>();
			BinaryReader inrd = new BinaryReader(inStream);
			inStream.Position = 0x3c;
			while (inStream.Position != inStream.Length)
			{
				string fileTag = FlipString(BytesToString(inrd.ReadChars(4)));
				if (fileTag != "data")
					throw new Exception("Incorrect file format");
				UInt32 size = inrd.ReadUInt32();
				string blkid = FlipString(BytesToString(inrd.ReadChars(4)));
				string zlibTag = FlipString(BytesToString(inrd.ReadChars(4)));
				UInt32 unzSize = inrd.ReadUInt32();
				UInt32 flags = inrd.ReadUInt32();
				byte[] dt = ReadChunkBytes(inrd, unzSize);
				MemoryStream _in = new MemoryStream(dt);
				MemoryStream _out = new MemoryStream();
				if (!chunks.ContainsKey(blkid))
					chunks.Add(blkid, _out);
				ZOutputStream z = new ZOutputStream(_out);
				try
				{
					CopyStream(_in, z);
				}
				finally
				{
					z.Flush();
				}
			}
			return chunks;
		}
		/// <summary>
		/// The file stream is disposed on return, but the returned chunks are separate memory
		/// streams and stay readable.
		/// </summary>
		public static FM8Instrument Load(string KSDFile)
		{
			using (FileStream fs = new FileStream(KSDFile, FileMode.Open, FileAccess.Read))
			{
				return LoadFM8(fs);
			}
		}
		/// <summary>
		/// Gain and MasterVolume keep these defaults unless an "intc" chunk is present.
		/// </summary>
		public float Gain = 1.0f;
		public int MasterVolume = 80;
		public static FM8Instrument LoadFM8(Stream stream)
		{
			stream.Position = 0;
			BinaryReader inrd = new BinaryReader(stream); // little-endian
			// The four-byte "-in-" signature selects the tagged chunk layout; any other start is
			// treated as the nested section layout, which is read again from position 0.
			if (System.Text.Encoding.ASCII.GetString(inrd.ReadBytes(4)) == "-in-")
			{
				Dictionary<string, Stream> blocks = KSD_DecodeChunks(stream);
				// A tagged file without a "prst" chunk yields null rather than an exception.
				if (!blocks.ContainsKey("prst")) return null;
				FM8Instrument data = LoadFM8InstrumentBlock(blocks["prst"]);
				data.Chunks = blocks;
				if (blocks.ContainsKey("info"))
				{
					KSD_DecodeInfo(data, blocks["info"] as MemoryStream);
				}
				if (blocks.ContainsKey("intc"))
				{
					Stream info = blocks["intc"];
					BinaryReader rdr = new BinaryReader(info);
					// The volume is a float at offset 0x11, truncated to int, and the gain grows
					// with its square: for example, 80 gives 0.000156 × 6400 ≈ 0.998.
					info.Position = 0x11;
					data.MasterVolume = (int)rdr.ReadSingle();
					data.Gain = 0.000156f * data.MasterVolume * data.MasterVolume;
				}
				
				return data;
			}
			else
			{
				stream.Position = 0;
				Dictionary<string, Stream> blocks = NFM8_Load(inrd);
	
				FM8Instrument data = LoadFM8InstrumentBlock(blocks["prst"]);
				data.Chunks = blocks;
				return data;
			}
		}

		/// <summary>
		/// Reads a 16-bit character count, then a 16-bit value that is skipped, then count × 2
		/// bytes of UTF-16LE text; a count of 3 reads 6 bytes.
		/// </summary>
		private static string NFM8_ReadString(BinaryReader br)
		{
			int length = br.ReadUInt16();
			int unkn = br.ReadUInt16();
			return System.Text.UnicodeEncoding.Unicode.GetString(br.ReadBytes(length * 2));
		}
		/// <summary>
		/// Reads five bytes at a time and compares their hyphenated hex form with section. Each
		/// miss consumes 15 more bytes, which are logged as SkipData. Because safety starts at 15,
		/// fifteen misses are tolerated and the sixteenth throws.
		/// </summary>
		private static void NFM8_ReadUntilSection(BinaryReader br, List<string> items, string section)
		{
			int safety = 0xF;
			while (true)
			{
				string s = BitConverter.ToString(br.ReadBytes(5)).ToUpper();
				if (s == section)
					return;
				if (safety-- == 0)
					throw new Exception("Could not find section");
				items.Add("SkipData=" + BitConverter.ToString(br.ReadBytes(15)));

			}
		}
		/// <summary>
		/// After the marker come 23 logged bytes, a 32-bit length and 4 more logged bytes. The
		/// payload returned is length + 4 bytes, clamped to what remains in the stream.
		/// </summary>
		private static byte[] NFM8_ReadSection(BinaryReader br, List<string> items)
		{
			NFM8_ReadUntilSection(br, items, "68-73-69-6E-01");
			items.Add("HSINData1=" + BitConverter.ToString(br.ReadBytes(23)));
			UInt32 length = br.ReadUInt32();
			items.Add("HSINData2=" + BitConverter.ToString(br.ReadBytes(4)));
			return ReadChunkBytes(br, (long)length + 4);
		}

		private static Dictionary<string, Stream> NFM8_Load(BinaryReader br)
		{
			Dictionary<string, Stream> chunks = new Dictionary<string, Stream>();

			List<string> info = new List<string>();

			// The first 32-bit value bounds the section loop: sections are read while the stream
			// position is below it.
			UInt32 uLength = br.ReadUInt32();
			info.Add("Header=" + BitConverter.ToString(br.ReadBytes(8)));

			List<byte[]> Sections = new List<byte[]>();

			while (br.BaseStream.Position < uLength)
				Sections.Add(NFM8_ReadSection(br, info));


			foreach (var b in Sections)
			{
				// The fifth byte of each section chooses its parser; sections with any other value
				// are collected but ignored.
				switch (b[4])
				{
					case 108: // l
						// The text fields begin 52 bytes into the section: name, author, company
						// and comment strings, then 40 bytes logged in hex, then a tag string. All
						// of them go only into the info lines.
						BinaryReader infoReader = new BinaryReader(new MemoryStream(b, 52, b.Length - 52));
						info.Add("InstrumentName=" + NFM8_ReadString(infoReader));
						info.Add("Author=" + NFM8_ReadString(infoReader));
						info.Add("Company=" + NFM8_ReadString(infoReader));
						info.Add("Comments=" + NFM8_ReadString(infoReader));
						info.Add("Unknown-1=" + BitConverter.ToString(infoReader.ReadBytes(40)));
						info.Add("FM8-Tag-1=" + NFM8_ReadString(infoReader));

						break;
					case 121: // y
						// Parsing starts 56 bytes in, and an empty first string ends the case.
						// Otherwise up to 16 groups of eight records are logged. A group whose
						// second trailing value is not 8 stops the loop before any row name is
						// read.
						BinaryReader tagReader = new BinaryReader(new MemoryStream(b, 56, b.Length - 56));
						string id = NFM8_ReadString(tagReader);

						if (id == "")
							break;
						info.Add("FM8-Tag-2=" + id);
						for (int g = 0; g < 16; g++)
						{
							for (int i = 0; i < 8; i++)
							{
								UInt32 n = tagReader.ReadUInt32();
								string sz = NFM8_ReadString(tagReader);
								UInt32 n1 = tagReader.ReadUInt32();
								Single s1 = tagReader.ReadSingle();
								UInt32 n2 = tagReader.ReadUInt32();
								UInt32 n3 = tagReader.ReadUInt32();
								info.Add(g.ToString() + "_" + i.ToString() + String.Format("={0}, {1}, {2}, {3}, {4}, {5}", n, sz, n1, s1, n2, n3));
							}
							UInt32 a = tagReader.ReadUInt32();
							UInt32 b0 = tagReader.ReadUInt32();
							info.Add(g.ToString() + "_EOL=" + String.Format("{0}, {1}", a, b0));
							if (b0 != 8)
								break;
							string rowName = NFM8_ReadString(tagReader);
						}
						break;

					case 116: // t
						// The preset section holds its own inner marker, followed by 20 logged
						// bytes, a compressed length and LZF data decompressed into a 128 KB
						// buffer. In the decompressed data, 12 bytes are logged and then two
						// nested sections are read as header and body.
						BinaryReader presetReader = new BinaryReader(new MemoryStream(b));

						NFM8_ReadUntilSection(presetReader, info, "44-53-49-4E-01");
						info.Add("prst_header=" + BitConverter.ToString(presetReader.ReadBytes(20)));
						UInt32 compressedLength = presetReader.ReadUInt32();
						byte[] compressedData = ReadChunkBytes(presetReader, compressedLength);
						byte[] uncompressedData = new byte[128 * 1024];
						CLZF decomp = new CLZF();
						int uncompressedLength=decomp.lzf_decompress(compressedData, compressedData.Length, uncompressedData, uncompressedData.Length);
						BinaryReader uncompressedReader = new BinaryReader(new MemoryStream(uncompressedData, 0, uncompressedLength));
						info.Add("prst_header=" + BitConverter.ToString(uncompressedReader.ReadBytes(12)));
						byte[] header = NFM8_ReadSection(uncompressedReader, info);
						byte[] body = NFM8_ReadSection(uncompressedReader, info);
						info.Add("prst_heade_1r=" + BitConverter.ToString(header));
						// Everything in the body before the four-byte pattern is logged. The
						// pattern and everything after it become the "prst" stream that
						// LoadFM8InstrumentBlock parses.
						int markerIndex = IndexOf(body, new byte[] { (byte)'E', 0x38, (byte)'M', (byte)'F' }, 0);
						BinaryReader bodyReader = new BinaryReader(new MemoryStream(body));
						info.Add("prst_heade_1r=" + BitConverter.ToString(bodyReader.ReadBytes(markerIndex)));
						byte[] finalOut= bodyReader.ReadBytes((int)bodyReader.BaseStream.Length-(int)bodyReader.BaseStream.Position);
						chunks.Add("prst", new MemoryStream(finalOut));
						break;
				}
			}
			// Every collected line is written as text into the "info" stream; on this path LoadFM8
			// does not pass that stream to KSD_DecodeInfo.
			StreamWriter w = new StreamWriter(new MemoryStream());
			foreach (string i in info)
				w.WriteLine(i);
			w.Flush();
			chunks.Add("info", w.BaseStream);
			return chunks;
		}



		/// <summary>
		/// Naive search for the first occurrence of part at or after startIndex, returning its
		/// index or -1. For full {1,2,3} and part {2,3} it returns 1. An empty pattern returns -1
		/// because the inner loop never runs.
		/// </summary>
		private static int IndexOf(byte[] full, byte[]part, int startIndex)
		{
			for (int i = startIndex; i <= full.Length - part.Length; i++)
			{
				for(int j=0;j<part.Length;j++)
				{
					if (full[i + j] != part[j])
						break;
					if (j == part.Length - 1)
						return i;
				}
			}
			return -1;
		}
		public int TrackIndex = 0;
		/// <summary>
		/// FM_Matrix is indexed [row, column] with 8 rows and 9 columns. The envelope and output
		/// arrays have 9 entries, and the key-scaling arrays have 8.
		/// </summary>
		public int[,] FM_Matrix = new int[8, 9];
		public int[] OP_OutVol = new int[9];
		public int[] OP_OutPan = new int[9];
		public int[] OP_IN = new int[9];
		public float[][] OP_Env_RelTime = new float[9][];
		public float[][] OP_Env_AbsTime = new float[9][];
		public float[][] OP_Env_Level = new float[9][];
		public float[][] OP_Env_Slope = new float[9][];

		public float[][] OP_KeySc_Note = new float[8][];
		public float[][] OP_KeySc_Level = new float[8][];
		public float[][] OP_KeySc_Slope = new float[8][];
		public List<UnknownBlock> UnknownParts = new List<UnknownBlock>();
		/// <summary>
		/// Reads in order: 12 skipped bytes, four length-prefixed ASCII strings, a KSDBlock1
		/// struct, 27 envelope float arrays, 24 key-scaling arrays, a 9-column routing table and a
		/// trailing block. Name ends up as the last of the four strings, and each of those strings
		/// is also kept in UnknownParts.
		/// </summary>
		private static FM8Instrument LoadFM8InstrumentBlock(Stream stream)
		{
			FM8Instrument data = new FM8Instrument();
			BinaryReader inrd = new BinaryReader(stream); // little-endian
			stream.Position = 0;
			inrd.ReadBytes(0xC);
			for (int i = 0; i < 4; i++)
			{
				int count = inrd.ReadInt32();
				byte[] dt = ReadChunkBytes(inrd, count);
				data.Name = Encoding.ASCII.GetString(dt);
				data.UnknownParts.Add(new UnknownBlock("Name", 0, dt));
			}
			data.Data = ReadStruct<KSDBlock1>(stream);

			// Each struct field whose name starts with "Unknown", in any letter case, is cast to a
			// byte array and added to UnknownParts.
			var fl = data.Data.GetType().GetFields();
			foreach (var f in fl)
			{
				if(f.Name.StartsWith("Unknown",StringComparison.InvariantCultureIgnoreCase))
					data.UnknownParts.Add(new UnknownBlock(f.Name,0,(byte[])f.GetValue(data.Data)));
			}
			for (int i = 0; i < 9; i++)
				data.OP_Env_RelTime[i] = ReadFloatArray(inrd);
			for (int i = 0; i < 9; i++)
				data.OP_Env_Level[i] = ReadFloatArray(inrd);
			for (int i = 0; i < 9; i++)
				data.OP_Env_Slope[i] = ReadFloatArray(inrd);
			// Relative times are divided by 1000, then summed into absolute times that start with
			// a leading zero and so have one more entry. For example, relative 10 and 20 become
			// 0.01 and 0.02, giving absolute 0, 0.01 and 0.03.
			for (int i = 0; i < 9; i++)
			{
				for (int j = 0; j < data.OP_Env_RelTime[i].Length; j++)
					data.OP_Env_RelTime[i][j] /= 1000.0f;
				data.OP_Env_AbsTime[i] = new float[data.OP_Env_RelTime[i].Length + 1];
				for (int j = 0; j < data.OP_Env_RelTime[i].Length; j++)
					data.OP_Env_AbsTime[i][j + 1] = data.OP_Env_AbsTime[i][j] + data.OP_Env_RelTime[i][j];
			}
			for (int i = 0; i < 8; i++)
				data.OP_KeySc_Note[i] = ReadFloatArray(inrd);
			for (int i = 0; i < 8; i++)
				data.OP_KeySc_Level[i] = ReadFloatArray(inrd);
			for (int i = 0; i < 8; i++)
				data.OP_KeySc_Slope[i] = ReadFloatArray(inrd);
			// Each column holds 8 matrix bytes, each followed by 3 skipped bytes. Then comes an
			// output volume byte whose next 3 bytes are kept as FM_Matrix_Gap2, then two 32-bit
			// pan and input values: 44 bytes per column.
			for (int j = 0; j < 9; j++)
			{
				for (int i = 0; i < 8; i++)
				{
					data.FM_Matrix[i, j] = inrd.ReadByte(); inrd.ReadBytes(3);
				}

				data.OP_OutVol[j] = inrd.ReadByte();
				data.UnknownParts.Add(new UnknownBlock("FM_Matrix_Gap2", (int)stream.Position, inrd.ReadBytes(3)));
				data.OP_OutPan[j] = inrd.ReadInt32(); // OP_Pan
				data.OP_IN[j] = inrd.ReadInt32(); // OP_IN
			}
			
			// Whatever follows the table, possibly nothing, is kept as Last_Block.
			data.UnknownParts.Add(new UnknownBlock("Last_Block", (int)stream.Position, inrd.ReadBytes((int)(stream.Length - stream.Position))));
			
			return data;
		}
		/// <summary>
		/// Copies names and settings into a new PatchData, narrowing ints with casts. In the
		/// default unchecked context, out-of-range values wrap: 300 becomes 44 as a byte.
		/// </summary>
		public TinyFM8.PatchData ToPatchData()
		{
			TinyFM8.PatchData pd = new TinyFM8.PatchData();
			pd.DisplayName = Name;
			pd.AuthorName = Author;
			pd.Comment = Comment;
			
			pd.Master_Polyphony_Voices = (byte)Data.Master_Polyphony_Voices;
			pd.Master_Unison_Voices = (byte)Data.Master_Unison_Voices;
			pd.Master_Unison_Detune = (byte)Data.Master_Unison_Detune;
			pd.Master_Unison_Pan = (byte)Data.Master_Unison_Pan;
			
			pd.OPX_NoiseCutOff = (byte)Data.OPX_NoiseCutOff;
			pd.OPX_NoiseReso = (byte)Data.OPX_NoiseReso;
			pd.OPX_NoiseAmp = (byte)Data.OPX_NoiseAmp;
			pd.OPX_SatGain = (byte)Data.OPX_SatGain;
			pd.OPX_SatLimit = (byte)Data.OPX_SatLimit;
			
			pd.OPZ_CutOff = (byte)Data.OPZ_CutOff;
			pd.OPZ_Spread = (byte)Data.OPZ_Spread;
			pd.OPZ_Reso1 = (byte)Data.OPZ_Reso1;
			pd.OPZ_Reso2 = (byte)Data.OPZ_Reso2;
			pd.OPZ_Mode1 = (byte)Data.OPZ_Mode1;
			pd.OPZ_Mode2 = (byte)Data.OPZ_Mode2;
			pd.OPZ_Routing = (byte)Data.OPZ_Routing;
			pd.OPZ_Mix = (byte)Data.OPZ_Mix;

			pd.Pitch_Envelope = (byte)Data.Pitch_Envelope;
			pd.Pitch_Transp = (sbyte)Data.Pitch_Transp;

			// Only the first 8 of the 9 matrix columns are copied.
			pd.FM_Matrix = new byte[8][];
			for (int i = 0; i < 8; i++)
			{
				pd.FM_Matrix[i] = new byte[8];
				for (int j = 0; j < 8; j++)
					pd.FM_Matrix[i][j] = (byte)FM_Matrix[i,j];
			}

			byte[] dt = new byte[] { 
				0,	1	,2	,3	,4	,5	,6	,7	,
				4	,5	,4	,0	,0	,0	,0	,0	,
				0	,0	,4	,4	,4	,4	,4	,4	,
				4	,4	,4	,4	,4	,4	,4	,4	,
			};
			// Each loop takes 8, 6 or 9 entries, so the ninth slot of OP_OutVol and OP_OutPan is
			// not carried over.
			for (int i = 0; i < 8; i++)
				pd.OP_Active[i]=Data.OP_Active[i];
			for (int i = 0; i < 6; i++)
				pd.OP_Waveform[i]=dt[Data.OP_Waveform[i]];
			for (int i = 0; i < 8; i++)
				pd.OP_Velocity[i] = Data.OP_Velocity[i];
			for (int i = 0; i < 6; i++)
				pd.OP_KeySync[i] = Data.OP_KeySync[i];
			for (int i = 0; i < 8; i++)
				pd.OP_OutVol[i] = (byte)OP_OutVol[i];
			for (int i = 0; i < 8; i++)
				pd.OP_OutPan[i] =(sbyte)OP_OutPan[i];
			for (int i = 0; i < 9; i++)
				pd.OP_KeyScale[i] = Data.OP_KeyScaling[i];
			for (int i = 0; i < 9; i++)
				pd.OP_Env_SustainLoopStart[i] = (sbyte)Data.OP_Env_SustainLoopStart[i];
			for (int i = 0; i < 9; i++)
				pd.OP_Env_SustainLoopEnd[i] = (sbyte)Data.OP_Env_SustainLoopEnd[i];
			for (int i = 0; i < 6; i++)
				pd.OP_Ratio[i] = Data.OP_Ratio[i];
			for (int i = 0; i < 6; i++)
				pd.OP_Offset[i]=Data.OP_Offset[i];

			// The envelope and key-scaling arrays are assigned by reference, so the PatchData and
			// this instance share them, and a change through one shows in the other.
			for (int j = 0; j < 9; j++)
			{
				pd.OP_Env_RelTime[j] = OP_Env_RelTime[j];
				pd.OP_Env_Level[j] = OP_Env_Level[j];
				pd.OP_Env_Slope[j] = OP_Env_Slope[j];
			}
			for (int i = 0; i < 8; i++)
			{
				pd.OP_KeySc_Note[i] = OP_KeySc_Note[i];
				pd.OP_KeySc_Level[i] = OP_KeySc_Level[i];
				pd.OP_KeySc_Slope[i] = OP_KeySc_Slope[i];
			}
			return pd;
		}
	}
}
