/*
 * Builds in memory the byte images of FM8 presets that the reader tests load. PresetBlock makes
 * the raw preset block, and the two container builders wrap it either as zlib-compressed tagged
 * records or as LZF data inside nested sections. The private writers each keep one convention:
 * WriteFloats puts the count minus one ahead of a float group, WriteTag stores four-character tags
 * reversed, and WriteSection stores a length four short of its payload. Each public builder
 * returns a new array, so one block can be wrapped more than once.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using KSDManager;

/// <summary>Builds small FM8 preset files in the layouts the readers expect.</summary>
static class PresetFiles
{
    /// <summary>
    /// The preset block: 12 bytes, four length-prefixed blocks (the last is the name), the
    /// struct, nine envelopes (times in ms: 10, 20, 5 for each operator), eight key-scalings and
    /// the nine matrix columns; operator j modulates operator i with amount i * 10 + j.
    /// </summary>
    public static byte[] PresetBlock(string name)
    {
        MemoryStream ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        w.Write(Encoding.ASCII.GetBytes("E8MF"));
        w.Write(new byte[8]);
        for (int i = 0; i < 4; i++)
        {
            byte[] text = Encoding.ASCII.GetBytes(i == 3 ? name : "x");
            w.Write(text.Length);
            w.Write(text);
        }
        int size = Marshal.SizeOf(typeof(KSDBlock1));
        byte[] raw = new byte[size];
        IntPtr p = Marshal.AllocHGlobal(size);
        // AllocHGlobal does not clear memory, so the zeroed array is copied in first; every struct
        // field not set below then reads back as zero.
        Marshal.Copy(raw, 0, p, size);
        KSDBlock1 block = (KSDBlock1)Marshal.PtrToStructure(p, typeof(KSDBlock1));
        // Two operators are active, the second with waveform 2 and ratio 2; the tests read back
        // polyphony 6, OP_Ratio[1] 2 and OP_Active[1] 1 from these.
        block.Master_Polyphony_Voices = 6;
        block.OP_Active = new byte[] { 1, 1, 0, 0, 0, 0, 0, 0, 0 };
        block.OP_Waveform = new byte[] { 0, 2, 0, 0, 0, 0, 0, 0, 0 };
        block.OP_Ratio = new float[] { 1, 2, 1, 1, 1, 1, 1, 1, 1 };
        block.OP_Env_SustainLoopStart = new byte[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
        block.OP_Env_SustainLoopEnd = new byte[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
        // Writes the edited struct back over the same memory; false skips freeing the old
        // contents, which were only the copied zeros.
        Marshal.StructureToPtr(block, p, false);
        Marshal.Copy(p, raw, 0, size);
        Marshal.FreeHGlobal(p);
        w.Write(raw);
        // Envelope times are in milliseconds; the tests expect them as 0.01, 0.02 and 0.005
        // seconds, with a fourth absolute time of 10 + 20 + 5 = 35 ms.
        for (int op = 0; op < 9; op++) WriteFloats(w, 10, 20, 5);
        for (int op = 0; op < 9; op++) WriteFloats(w, 1, 0.5f, 0);
        for (int op = 0; op < 9; op++) WriteFloats(w, 0.5f, 0.5f, 0.5f);
        // 3 * 8 one-float groups, each a count byte of 0 followed by the value 60.
        for (int k = 0; k < 3 * 8; k++) WriteFloats(w, 60);
        // One column per operator: entry i of column op is i * 10 + op, each padded to four bytes,
        // so FM_Matrix[5, 2] reads 52; the ninth value, 100 only for operator 0, is what the tests
        // read back as OP_OutVol[0].
        for (int op = 0; op < 9; op++)
        {
            for (int i = 0; i < 8; i++)
            {
                w.Write((byte)(i * 10 + op));
                w.Write(new byte[3]);
            }
            w.Write((byte)(op == 0 ? 100 : 0));
            w.Write(new byte[3]);
            w.Write(0);
            w.Write(1);
        }
        w.Write(new byte[8]);
        return ms.ToArray();
    }

    static void WriteFloats(BinaryWriter w, params float[] values)
    {
        // A group of n floats starts with the byte n - 1, so three values write 2 and then 12
        // bytes of floats; an empty call would write 255.
        w.Write((byte)(values.Length - 1));
        foreach (float v in values)
            w.Write(v);
    }

    static void WriteTag(BinaryWriter w, string tag)
    {
        // The characters go out reversed, so "prst" is stored as "tsrp"; an ASCII tag of four
        // characters gives four bytes.
        char[] c = tag.ToCharArray();
        Array.Reverse(c);
        w.Write(Encoding.ASCII.GetBytes(c));
    }

    static byte[] Zlib(byte[] data)
    {
        MemoryStream ms = new MemoryStream();
        // The two zlib header bytes go in front of DeflateStream's raw deflate output; nothing is
        // appended after it.
        ms.WriteByte(0x78);
        ms.WriteByte(0x9C);
        // leaveOpen keeps ms usable after the DeflateStream is disposed, and disposing it writes
        // the final deflate block, so ToArray sees all of the data.
        using (DeflateStream d = new DeflateStream(ms, CompressionMode.Compress, true))
            d.Write(data, 0, data.Length);
        return ms.ToArray();
    }

    /// <summary>The chunked zlib container: "-in-", a 60-byte header, then one record a chunk.</summary>
    public static byte[] ZlibContainer(byte[] prst, float masterVolume, string infoXml, string recordTag = "data")
    {
        MemoryStream ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        w.Write(Encoding.ASCII.GetBytes("-in-"));
        w.Write(new byte[56]);
        byte[] intc = new byte[32];
        // The master volume goes as a float into bytes 17 to 20 of the 32-byte intc chunk; the
        // tests expect 40 to load as a gain of 0.000156 * 40 * 40.
        BitConverter.GetBytes(masterVolume).CopyTo(intc, 17);
        // The info chunk is UTF-8 XML behind two leading bytes, 1 and 2.
        foreach (var chunk in new[] { Tuple.Create("prst", prst), Tuple.Create("intc", intc),
            Tuple.Create("info", Encoding.UTF8.GetBytes("\u0001\u0002" + infoXml)) })
        {
            byte[] z = Zlib(chunk.Item2);
            // Each record holds the record tag, z.Length + 12, the chunk tag, "zlib", the
            // compressed length, a zero and the data; a recordTag other than "data" lets a test
            // build a file the readers must reject.
            WriteTag(w, recordTag);
            w.Write((uint)(z.Length + 12));
            WriteTag(w, chunk.Item1);
            WriteTag(w, "zlib");
            w.Write((uint)z.Length);
            w.Write(0u);
            w.Write(z);
        }
        return ms.ToArray();
    }

    static void WriteNfm8String(BinaryWriter w, string s)
    {
        // A string is its length in UTF-16 characters, two zero bytes, then little-endian UTF-16
        // text; "Keys" takes 4 + 8 bytes.
        w.Write((ushort)s.Length);
        w.Write((ushort)0);
        w.Write(Encoding.Unicode.GetBytes(s));
    }

    /// <summary>A section: the "hsin" marker, 23 bytes, the length, 4 bytes, length + 4 bytes.</summary>
    static void WriteSection(BinaryWriter w, byte[] payload)
    {
        w.Write(new byte[] { 0x68, 0x73, 0x69, 0x6E, 0x01 });
        w.Write(new byte[23]);
        // The stored length is four less than the payload, so an 8-byte payload stores 4; every
        // payload passed here has at least 8 bytes, so the uint never wraps.
        w.Write((uint)(payload.Length - 4));
        w.Write(new byte[4]);
        w.Write(payload);
    }

    /// <summary>LZF data made of literal runs only.</summary>
    static byte[] LzfLiterals(byte[] data)
    {
        MemoryStream ms = new MemoryStream();
        for (int i = 0; i < data.Length; i += 32)
        {
            // Runs hold at most 32 bytes, so the control byte n - 1 stays below 32, which LZF
            // reads as a literal run; 70 bytes become runs of 32, 32 and 6 with control bytes 31,
            // 31 and 5.
            int n = Math.Min(32, data.Length - i);
            ms.WriteByte((byte)(n - 1));
            ms.Write(data, i, n);
        }
        return ms.ToArray();
    }

    /// <summary>
    /// The sectioned LZF container: the total length, 8 bytes, then a patch-info section (0x6C)
    /// and a prst section (0x74) whose LZF data holds a header section and a body with the
    /// "E8MF" block.
    /// </summary>
    public static byte[] LzfContainer(byte[] prst, string tag)
    {
        MemoryStream info = new MemoryStream();
        BinaryWriter iw = new BinaryWriter(info);
        iw.Write(new byte[52]);
        // The section type 0x6C lands at offset 4 of the 52 zero bytes; seeking back to 52 resumes
        // writing after them.
        info.Position = 4;
        iw.Write((byte)0x6C);
        info.Position = 52;
        foreach (string s in new[] { "Name", "Author", "Company", "Comments" })
            WriteNfm8String(iw, s);
        iw.Write(new byte[40]);
        WriteNfm8String(iw, tag);

        MemoryStream inner = new MemoryStream();
        BinaryWriter inw = new BinaryWriter(inner);
        // Decompressed, the LZF data is 12 zero bytes, an 8-byte header section, and a section
        // whose body is 6 zero bytes followed by the preset block.
        inw.Write(new byte[12]);
        WriteSection(inw, new byte[8]);
        byte[] body = new byte[6 + prst.Length];
        prst.CopyTo(body, 6);
        WriteSection(inw, body);
        byte[] lzf = LzfLiterals(inner.ToArray());

        MemoryStream prstSection = new MemoryStream();
        BinaryWriter pw = new BinaryWriter(prstSection);
        // The prst section: 0x74 at offset 4, a second marker after 15 zero bytes, then 20 zero
        // bytes and the LZF length ahead of the LZF data.
        pw.Write(new byte[] { 0, 0, 0, 0, 0x74 });
        pw.Write(new byte[15]);
        pw.Write(new byte[] { 0x44, 0x53, 0x49, 0x4E, 0x01 });
        pw.Write(new byte[20]);
        pw.Write((uint)lzf.Length);
        pw.Write(lzf);

        MemoryStream sections = new MemoryStream();
        BinaryWriter sw = new BinaryWriter(sections);
        WriteSection(sw, info.ToArray());
        WriteSection(sw, prstSection.ToArray());

        MemoryStream ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        // The total length counts the outer 12-byte header (this uint and 8 zero bytes) as well as
        // both sections.
        w.Write((uint)(12 + sections.Length));
        w.Write(new byte[8]);
        w.Write(sections.ToArray());
        return ms.ToArray();
    }
}
