/*
 * Reads FM8 instrument data from two container layouts into a KSDData and converts it to a
 * TinyFM8.PatchData. LoadFM8 checks the first four bytes to pick the layout. For the chunk layout,
 * DecodeChunks passes each chunk's payload through a zlib ZOutputStream into a MemoryStream keyed
 * by its tag. For the other layout, LoadNFM8 walks marker-delimited sections, LZF-decompresses the
 * preset and gathers header text into an "info" stream. Either way the "prst" stream is parsed by
 * LoadFM8InstrumentBlock in one fixed field order, uninterpreted bytes are kept in UnknownParts,
 * and ToPatchData narrows the loaded values into the patch type.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using ComponentAce.Compression.Libs.zlib;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using LZF.NET;

namespace KSDManager
{
    /// <summary>
    /// Holds a span of bytes the loader keeps without interpreting it, with a label and a stream
    /// offset; the loader passes 0 as the address for the four name blocks and the struct's Unknown
    /// fields.
    /// </summary>
    public class UnknownBlock
    {
        public byte[] Block;
        public string Description;
        public int Address;

        public UnknownBlock()
        {
        }
        public UnknownBlock(string Description, int Address, byte[] Block)
        {
            this.Block = Block;
            this.Description = Description;
            this.Address = Address;
        }
    }
    public class KSDData
    {
        /// <summary>
        /// Linear output gain; stays 1.0 unless an intc chunk is present, in which case LoadFM8
        /// derives it from MasterVolume.
        /// </summary>
        public float Gain = 1.0f;

        /// <summary>
        /// Stays 80 unless an intc chunk supplies a value.
        /// </summary>
        public int MasterVolume = 80;

        /// <summary>
        /// Every decoded stream by tag, kept after loading so callers can reach chunks the parser
        /// ignores; streams are left wherever the last reader put them, so rewind before reading.
        /// </summary>
        public Dictionary<string, Stream> Chunks;

        public int TrackIndex = 0;
        public KSDBlock1 Block1;

        /// <summary>
        /// Indexed [row, operator]: 8 matrix rows for each of 9 operator columns, filled column by
        /// column by LoadFM8InstrumentBlock.
        /// </summary>
        public int[,] FM_Matrix = new int[8, 9];
        public int[] OP_OutVol = new int[9];
        public int[] OP_OutPan = new int[9];
        public int[] OP_IN = new int[9];

        /// <summary>
        /// Per-operator envelope segment durations, converted from milliseconds to seconds while
        /// loading; each inner array holds 1 to 256 values.
        /// </summary>
        public float[][] OP_Env_RelTime = new float[9][];
        /// <summary>
        /// Cumulative segment start times derived from OP_Env_RelTime, one entry longer than it and
        /// starting at 0.
        /// </summary>
        public float[][] OP_Env_AbsTime = new float[9][];
        public float[][] OP_Env_Level = new float[9][];
        public float[][] OP_Env_Slope = new float[9][];

        /// <summary>
        /// Eight key-scaling curves read after the nine envelopes; note, level and slope arrays are
        /// read separately, so their lengths need not match.
        /// </summary>
        public float[][] OP_KeySc_Note = new float[8][];
        public float[][] OP_KeySc_Level = new float[8][];
        public float[][] OP_KeySc_Slope = new float[8][];

        /// <summary>
        /// Bytes kept but not interpreted, in the order the loader met them.
        /// </summary>
        public List<UnknownBlock> UnknownParts = new List<UnknownBlock>();

        /// <summary>
        /// Copies in 2000-byte pieces until Read returns 0, so input is drained from its current
        /// position to its end; output is flushed once afterwards.
        /// </summary>
        public static void CopyStream(System.IO.Stream input, System.IO.Stream output)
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
        /// Reverses the characters so tags stored in reverse order compare as readable text, e.g.
        /// "atad" becomes "data".
        /// </summary>
        private static string FlipString(string ch)
        {
            string R = "";
            for (int num = 0; num < ch.Length; num++)
                R = ch[num] + R;
            return R;
        }
        private static string BytesToString(char[] ch)
        {
            string R = "";
            for (int num = 0; num < ch.Length; num++)
                R = R + ch[num];
            return R;
        }
        /// <summary>
        /// Reads records until the end of the stream, each a tag that must read "data" after
        /// reversal, a length, a chunk tag, a compression tag, a byte count and one more word,
        /// followed by that many payload bytes. Each payload goes through a ZOutputStream into a
        /// new MemoryStream, which is left positioned at its end.
        /// </summary>
        private static Dictionary<string, Stream> DecodeChunks(Stream inStream)
        {
            Dictionary<string, Stream> R = new Dictionary<string, Stream>();
            System.IO.BinaryReader br = new BinaryReader(inStream);

            // Records start at byte 60; the bytes before it, including the four checked by
            // LoadFM8, are not parsed here.
            inStream.Position = 60;

            // The loop ends only when the position lands exactly on the length; a truncated record
            // throws instead of looping.
            while (inStream.Position != inStream.Length)
            {
                string FileTag = FlipString(BytesToString(br.ReadChars(4)));
                if (FileTag != "data")
                    throw new Exception("Incorrect file format");
                uint ChunkLength = br.ReadUInt32();
                string ChunkTag = FlipString(BytesToString(br.ReadChars(4)));
                string ZlibTag = FlipString(BytesToString(br.ReadChars(4)));
                uint UncompressedSize = br.ReadUInt32();
                uint Zlib = br.ReadUInt32();
                byte[] data = ReadBlock(br, UncompressedSize);
                MemoryStream ms = new MemoryStream(data);
                MemoryStream outStr = new MemoryStream();
                // Only the first stream for a tag is stored; a later record with the same tag is
                // still decoded, into a stream nobody keeps.
                if (!R.ContainsKey(ChunkTag))
                    R.Add(ChunkTag, outStr);
                ZOutputStream z = new ZOutputStream(outStr);
                try
                {
                    KSDData.CopyStream(ms, z);
                }
                finally
                {
                    z.Flush();
                }
            }
            return R;
        }
        /// <summary>
        /// Fills a buffer of the marshalled size of T from the stream's current position and maps
        /// it onto T through a pinned handle; the stream advances past the bytes read, so the
        /// caller's reader continues after the struct.
        /// </summary>
        private static T ReadStruct<T>(Stream fs)
        {
            byte[] buffer = new byte[Marshal.SizeOf(typeof(T))];
            fs.Read(buffer, 0, Marshal.SizeOf(typeof(T)));
            GCHandle gch = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            T temp = (T)Marshal.PtrToStructure(gch.AddrOfPinnedObject(), typeof(T));
            gch.Free();
            return temp;
        }
        /// <summary>
        /// Guards lengths taken from the file: a negative count or one beyond the bytes left throws
        /// the same format exception as a bad tag, before any buffer is allocated.
        /// </summary>
        private static byte[] ReadBlock(BinaryReader br, long count)
        {
            Stream s = br.BaseStream;
            if (count < 0 || count > s.Length - s.Position)
                throw new Exception("Incorrect file format");
            return br.ReadBytes((int)count);
        }
        /// <summary>
        /// The count byte stores length minus one, so arrays have 1 to 256 entries; a count byte of
        /// 3 yields 4 floats.
        /// </summary>
        private static float[] ReadFloatArray(BinaryReader br)
        {
            int size = br.ReadByte() + 1;
            float[] array = new float[size];
            for (int i = 0; i < size; i++)
                array[i] = br.ReadSingle();
            return array;
        }
        /// <summary>
        /// The file is closed on return; all loaded chunks are MemoryStreams, so they stay readable
        /// afterwards.
        /// </summary>
        public static KSDData LoadFM8(string KSDFile)
        {
            using (FileStream fs = new FileStream(KSDFile, FileMode.Open, FileAccess.Read))
            {
                return LoadFM8(fs);
            }
        }
        /// <summary>
        /// "-in-" selects the chunk layout, anything else is read as the section layout from byte
        /// 0. The chunk path returns null without a prst chunk; the section path throws from the
        /// dictionary lookup when no preset section was found.
        /// </summary>
        public static KSDData LoadFM8(Stream stream)
        {
            stream.Position = 0;

            BinaryReader br = new BinaryReader(stream);
            if (Encoding.ASCII.GetString(br.ReadBytes(4)) == "-in-")
            {
                var chunks = DecodeChunks(stream);
                if (!chunks.ContainsKey("prst")) return null;
                KSDData R = LoadFM8InstrumentBlock(chunks["prst"]);
                R.Chunks = chunks;
                if (chunks.ContainsKey("intc"))
                {
                    Stream intc = chunks["intc"];
                    BinaryReader br2 = new BinaryReader(intc);
                    // MasterVolume is a float at byte 17 of intc, truncated to int; the position
                    // must be set because DecodeChunks leaves the stream at its end.
                    intc.Position = 17;
                    R.MasterVolume = (int)br2.ReadSingle();
                    // Gain grows with the square of the volume: 80 gives 0.000156 * 6400 = 0.9984,
                    // and 40 gives 0.2496.
                    R.Gain = 0.000156f * R.MasterVolume * R.MasterVolume;
                }
                return R;
            }
            else // NFM8 instrument?
            {
                // Rewinds over the four bytes just compared, because LoadNFM8 starts by reading
                // the total length from byte 0.
                stream.Position = 0;

                Dictionary<string, Stream> prst = LoadNFM8(br);
                KSDData R = LoadFM8InstrumentBlock(prst["prst"]);
                R.Chunks = prst;

                return R;
            }
        }

        /// <summary>
        /// Plain forward search returning the first match at or after startIndex, or -1; an empty
        /// pattern also gives -1, since the inner loop never reaches its success check.
        /// </summary>
        static int IndexOf(byte[] full, byte[] part, int startIndex)
        {
            for (int i = startIndex; i <= full.Length - part.Length; i++)
            {
                for (int j = 0; j < part.Length; j++)
                {
                    if (full[i + j] != part[j])
                        break;
                    if (j == part.Length - 1)
                        return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// A string is a UInt16 count of UTF-16 code units, a second UInt16 that is skipped, then
        /// count*2 bytes; a count of 5 reads 10 bytes.
        /// </summary>
        static string LoadNFM8_ReadString(BinaryReader br)
        {
            int length = br.ReadUInt16();
            int unknown = br.ReadUInt16();
            return Encoding.Unicode.GetString(br.ReadBytes(length * 2));
        }
        /// <summary>
        /// Steps in 20-byte strides: a 5-byte marker, compared as uppercase dashed hex, and on a
        /// mismatch 15 more bytes recorded as skipped. The section argument must use that format.
        /// The marker is consumed; reaching the end of the stream first throws the format error.
        /// </summary>
        static void LoadNFM8_ReadUntilSection(BinaryReader br, List<string> items, string section)
        {
            while (true)
            {
                string marker = BitConverter.ToString(ReadBlock(br, 5)).ToUpper();
                if (marker == section) break;
                items.Add("SkipData=" + BitConverter.ToString(br.ReadBytes(15)));
            }
        }
        /// <summary>
        /// A section is the marker, 23 bytes logged to items, a UInt32 length, 4 more logged bytes,
        /// then length+4 payload bytes, which are returned; widening to long keeps length+4 from
        /// wrapping near uint.MaxValue.
        /// </summary>
        static byte[] LoadNFM8_ReadSection(BinaryReader br, List<string> items)
        {
            LoadNFM8_ReadUntilSection(br, items, "68-73-69-6E-01");
            items.Add("HSINData1=" + BitConverter.ToString(br.ReadBytes(23)));
            uint length = br.ReadUInt32();
            items.Add("HSINData2=" + BitConverter.ToString(br.ReadBytes(4)));
            return ReadBlock(br, (long)length + 4);
        }
        /// <summary>
        /// Reads sections until the position reaches the leading UInt32, so that value acts as an
        /// end offset from byte 0, then dispatches each section on its fifth byte. Header fields
        /// become "key=value" lines stored as a text stream under "info", and the decompressed
        /// preset goes under "prst". Sections with other fifth-byte values are skipped, and a
        /// second preset section throws on the duplicate key.
        /// </summary>
        private static Dictionary<string, Stream> LoadNFM8(BinaryReader br)
        {
            Dictionary<string, Stream> R = new Dictionary<string, Stream>();
            List<string> info = new List<string>();
            uint length = br.ReadUInt32();
            info.Add("Header=" + BitConverter.ToString(br.ReadBytes(8)));
            List<byte[]> data = new List<byte[]>();
            while (br.BaseStream.Position < length)
                data.Add(LoadNFM8_ReadSection(br, info));
            foreach (byte[] chunk in data)
            {
                switch (chunk[4])
                {
                    case 0x6C: // Patch info
                        {
                            // Patch-info strings start at byte 52 of the section and are read in a
                            // fixed order, each starting where the previous string ended.
                            BinaryReader br2 = new BinaryReader(new MemoryStream(chunk, 52, chunk.Length - 52));
                            info.Add("InstrumentName=" + LoadNFM8_ReadString(br2));
                            info.Add("Author=" + LoadNFM8_ReadString(br2));
                            info.Add("Company=" + LoadNFM8_ReadString(br2));
                            info.Add("Comments=" + LoadNFM8_ReadString(br2));
                            info.Add("Unknown-1=" + BitConverter.ToString(br2.ReadBytes(40)));
                            info.Add("FM8-Tag-1=" + LoadNFM8_ReadString(br2));
                        }
                        break;
                    // Up to 16 groups of 8 fixed-shape entries; a group leads to the next only
                    // when its trailing second word is 8, after which a name string is read past
                    // before continuing.
                    case 0x79: // Tags...
                        {
                            BinaryReader br2 = new BinaryReader(new MemoryStream(chunk, 56, chunk.Length - 56));

                            string tag = LoadNFM8_ReadString(br2);
                            // An empty first tag ends this case; break here leaves the switch, not
                            // a loop.
                            if (tag == "")
                                break;
                            info.Add("FM8-Tag-2=" + tag);
                            for (int i = 0; i < 16; i++)
                            {
                                for (int j = 0; j < 8; j++)
                                {
                                    uint u1 = br2.ReadUInt32();
                                    string s1 = LoadNFM8_ReadString(br2);
                                    uint u2 = br2.ReadUInt32();
                                    float f1 = br2.ReadSingle();
                                    uint u3 = br2.ReadUInt32();
                                    uint u4 = br2.ReadUInt32();
                                    info.Add(i.ToString() + "_" + j.ToString() + string.Format("={0}, {1}, {2}, {3}, {4}, {5}", u1, s1, u2, f1, u3, u4));
                                }
                                uint uA = br2.ReadUInt32();
                                uint uB = br2.ReadUInt32();
                                info.Add(i.ToString() + "_EOL=" + string.Format("{0}, {1}", uA, uB));
                                if (uB == 8)
                                {
                                    string name = LoadNFM8_ReadString(br2);
                                    continue;
                                }
                                break;
                            }
                        }
                        break;
                    case 0x74: // Prst data
                        {
                            BinaryReader br2 = new BinaryReader(new MemoryStream(chunk));
                            // Inside the preset section a second marker precedes 20 header bytes
                            // and a UInt32 compressed length.
                            LoadNFM8_ReadUntilSection(br2, info, "44-53-49-4E-01");
                            info.Add("prst_header=" + BitConverter.ToString(br2.ReadBytes(20)));
                            uint compressedLength = br2.ReadUInt32();
                            byte[] compressedData = ReadBlock(br2, compressedLength);
                            // Decompressed output is limited to this 128 KiB buffer, and the
                            // returned len bounds the view wrapped for parsing.
                            byte[] uncompressedData = new byte[131072];
                            CLZF d = new CLZF();
                            int len = d.lzf_decompress(compressedData, compressedData.Length, uncompressedData, uncompressedData.Length);

                            BinaryReader br3 = new BinaryReader(new MemoryStream(uncompressedData, 0, len));
                            info.Add("prst_header=" + BitConverter.ToString(br3.ReadBytes(12)));
                            // The decompressed data holds 12 header bytes and then two sections in
                            // the same marker format, the second carrying the preset body.
                            byte[] header = LoadNFM8_ReadSection(br3, info);
                            byte[] body = LoadNFM8_ReadSection(br3, info);
                            info.Add("prst_heade_1r=" + BitConverter.ToString(header));
                            // Body bytes before the four-byte marker go to info, and the marker
                            // and everything after it become prst. If the marker is absent,
                            // markerIndex is -1 and ReadBytes throws.
                            int markerIndex = IndexOf(body, new byte[] { 0x45, 0x38, 0x4D, 0x46 }, 0);

                            BinaryReader br4 = new BinaryReader(new MemoryStream(body));
                            info.Add("prst_heade_1r=" + BitConverter.ToString(br4.ReadBytes(markerIndex)));
                            byte[] bodyEOM = br4.ReadBytes((int)br4.BaseStream.Length - (int)br4.BaseStream.Position);
                            R.Add("prst", new MemoryStream(bodyEOM));

                        }
                        break;
                }
            }

            // Flush pushes the buffered lines into the MemoryStream, which is returned positioned
            // at its end, so readers must rewind it.
            StreamWriter bw = new StreamWriter(new MemoryStream());
            foreach (string st in info)
                bw.WriteLine(st);
            bw.Flush();
            R.Add("info", bw.BaseStream);
            return R;
        }
        /// <summary>
        /// Parses a decoded prst stream in one fixed order, so changing any size below shifts every
        /// later field: 12 skipped bytes, four length-prefixed blocks, the KSDBlock1 struct, the
        /// envelope and key-scaling float arrays, the 9-column matrix, then the rest as Last_Block.
        /// ReadStruct and br share the stream's position.
        /// </summary>
        private static KSDData LoadFM8InstrumentBlock(Stream stream)
        {
            KSDData R = new KSDData();
            BinaryReader br = new BinaryReader(stream);

            // Needed because chunk streams arrive positioned at their end.
            stream.Position = 0;
            br.ReadBytes(12);
            for (int i = 0; i < 4; i++)
            {
                int len = br.ReadInt32();
                R.UnknownParts.Add(new UnknownBlock("Name", 0, ReadBlock(br, len)));
            }

            R.Block1 = ReadStruct<KSDBlock1>(stream);

            // Every KSDBlock1 field whose name starts with Unknown, in any case, is copied into
            // UnknownParts; the cast requires such fields to be byte arrays.
            FieldInfo[] structInfo = R.Block1.GetType().GetFields();
            foreach (FieldInfo fi in structInfo)
                if (fi.Name.StartsWith("Unknown", StringComparison.InvariantCultureIgnoreCase))
                    R.UnknownParts.Add(new UnknownBlock(fi.Name, 0, (byte[])fi.GetValue(R.Block1)));


            // Only the first Relt and Leve entry seem to be really used. The Slop normally doesn't exist at all, but might be the level pitch-scaling (like a key scaling, only as a whole). 

            for (int i = 0; i < 9; i++)
                R.OP_Env_RelTime[i] = ReadFloatArray(br);

            for (int i = 0; i < 9; i++)
                R.OP_Env_Level[i] = ReadFloatArray(br);

            for (int i = 0; i < 9; i++)
                R.OP_Env_Slope[i] = ReadFloatArray(br);

            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < R.OP_Env_RelTime[i].Length; j++)
                    R.OP_Env_RelTime[i][j] /= 1000; // convert to seconds.
                // Cumulative times with a leading zero: relative times of 10 and 20 ms become 0.01
                // and 0.02 s, giving 0, 0.01 and 0.03.
                R.OP_Env_AbsTime[i] = new float[R.OP_Env_RelTime[i].Length + 1];
                for (int j = 0; j < R.OP_Env_RelTime[i].Length; j++)
                    R.OP_Env_AbsTime[i][j + 1] = R.OP_Env_AbsTime[i][j] + R.OP_Env_RelTime[i][j];
            }

            for (int i = 0; i < 8; i++)
                R.OP_KeySc_Note[i] = ReadFloatArray(br);

            for (int i = 0; i < 8; i++)
                R.OP_KeySc_Level[i] = ReadFloatArray(br);

            for (int i = 0; i < 8; i++)
                R.OP_KeySc_Slope[i] = ReadFloatArray(br);

            // Each operator column takes 44 bytes: 8 matrix entries of one byte plus 3 padding
            // bytes, one volume byte plus a 3-byte gap, then an Int32 pan and an Int32 OP_IN
            // value.
            for (int op = 0; op < 9; op++)
            {
                for (int i = 0; i < 8; i++)
                {
                    R.FM_Matrix[i, op] = br.ReadByte();
                    br.ReadBytes(3);
                }
                R.OP_OutVol[op] = br.ReadByte(); // maybe range is -24 to 24, instead of 0 to 48?
                // Position is read before ReadBytes runs, so Address marks where the gap starts.
                R.UnknownParts.Add(new UnknownBlock("FM_Matrix_Gap2", (int)stream.Position, br.ReadBytes(3)));

                R.OP_OutPan[op] = br.ReadInt32();  // short; -127 to 127
                R.OP_IN[op] = br.ReadInt32();  //short; Input Active? (Not in the original object)
            }
            // Whatever follows the 396 matrix bytes is kept whole, and is empty when the stream
            // ends there.
            R.UnknownParts.Add(new UnknownBlock("Last_Block", (int)stream.Position, br.ReadBytes((int)(stream.Length - stream.Position))));

            return R;
        }



        /// <summary>
        /// Copies loaded values into a TinyFM8.PatchData through narrowing casts; in the default
        /// unchecked context they keep the low 8 bits, so a pan of -1 stays -1 and a value of 300
        /// becomes 44.
        /// </summary>
        public TinyFM8.PatchData ToPatchData()
        {
            TinyFM8.PatchData R = new TinyFM8.PatchData();

            R.Master_Polyphony_Voices = (byte)Block1.Master_Polyphony_Voices;
            R.Master_Unison_Voices = (byte)Block1.Master_Unison_Voices;
            R.Master_Unison_Detune = (byte)Block1.Master_Unison_Detune;
            R.Master_Unison_Pan = (byte)Block1.Master_Unison_Pan;
            R.OPX_NoiseCutOff = (byte)Block1.OPX_NoiseCutOff;
            R.OPX_NoiseReso = (byte)Block1.OPX_NoiseReso;
            R.OPX_NoiseAmp = (byte)Block1.OPX_NoiseAmp;
            R.OPX_SatGain = (byte)Block1.OPX_SatGain;
            R.OPX_SatLimit = (byte)Block1.OPX_SatLimit;
            R.OPZ_CutOff = (byte)Block1.OPZ_CutOff;
            R.OPZ_Spread = (byte)Block1.OPZ_Spread;
            R.OPZ_Reso1 = (byte)Block1.OPZ_Reso1;
            R.OPZ_Reso2 = (byte)Block1.OPZ_Reso2;
            R.OPZ_Mode1 = (byte)Block1.OPZ_Mode1;
            R.OPZ_Mode2 = (byte)Block1.OPZ_Mode2;
            R.OPZ_Routing = (byte)Block1.OPZ_Routing;
            R.OPZ_Mix = (byte)Block1.OPZ_Mix;

            R.Pitch_Envelope = (byte)Block1.Pitch_Envelope;
            R.Pitch_Transp = (sbyte)Block1.Pitch_Transp;

            // Only the first 8 of the 9 operator columns of FM_Matrix are copied, and output
            // volume and pan likewise take 8 of the 9 operators.
            for (int i = 0; i < 8; i++)
                for (int j = 0; j < 8; j++)
                    R.FM_Matrix[i][j] = (byte)FM_Matrix[i, j];

            for (int i = 0; i < 8; i++)
                R.OP_Active[i] = Block1.OP_Active[i];
            // Waveform, key sync, ratio and offset copy six entries each, the other per-operator
            // arrays eight or nine.
            for (int i = 0; i < 6; i++)
                R.OP_Waveform[i] = Block1.OP_Waveform[i];
            for (int i = 0; i < 8; i++)
                R.OP_Velocity[i] = Block1.OP_Velocity[i];
            for (int i = 0; i < 6; i++)
                R.OP_KeySync[i] = Block1.OP_KeySync[i];
            for (int i = 0; i < 8; i++)
                R.OP_OutVol[i] = (byte)OP_OutVol[i];
            for (int i = 0; i < 8; i++)
                R.OP_OutPan[i] = (sbyte)OP_OutPan[i];
            for (int i = 0; i < 9; i++)
                R.OP_KeyScale[i] = Block1.OP_KeyScaling[i];
            for (int i = 0; i < 9; i++)
                R.OP_Env_SustainLoopStart[i] = (sbyte)Block1.OP_Env_SustainLoopStart[i];
            for (int i = 0; i < 9; i++)
                R.OP_Env_SustainLoopEnd[i] = (sbyte)Block1.OP_Env_SustainLoopEnd[i];
            for (int i = 0; i < 6; i++)
                R.OP_Ratio[i] = Block1.OP_Ratio[i];
            for (int i = 0; i < 6; i++)
                R.OP_Offset[i] = Block1.OP_Offset[i];

            for (int op = 0; op < 9; op++)
            {
                R.OP_Env_RelTime[op] = OP_Env_RelTime[op];
                R.OP_Env_Level[op] = OP_Env_Level[op];
                R.OP_Env_Slope[op] = OP_Env_Slope[op];
            }
            for (int kscnum = 0; kscnum < 8; kscnum++)
            {
                R.OP_KeySc_Note[kscnum] = OP_KeySc_Note[kscnum];
                R.OP_KeySc_Level[kscnum] = OP_KeySc_Level[kscnum];
                R.OP_KeySc_Slope[kscnum] = OP_KeySc_Slope[kscnum];
            }

            return R;
        }



    }
}
