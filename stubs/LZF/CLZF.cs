// Stand-in for LZF.NET's CLZF (no registry serves it): real LZF decompression of the public format,
// literal runs and back references.
namespace LZF.NET
{
    public class CLZF
    {
        /// <summary>
        /// Decompresses in_len bytes of input into output and returns the decompressed length, or 0
        /// when the output is too small or a back reference points before the start.
        /// </summary>
        public int lzf_decompress(byte[] input, int in_len, byte[] output, int out_len)
        {
            int ip = 0, op = 0;
            while (ip < in_len)
            {
                int ctrl = input[ip++];
                if (ctrl < 32)
                {
                    // Literal run of ctrl + 1 bytes.
                    ctrl++;
                    if (op + ctrl > out_len || ip + ctrl > in_len)
                        return 0;
                    for (int i = 0; i < ctrl; i++)
                        output[op++] = input[ip++];
                }
                else
                {
                    // Back reference: length in the top 3 bits (7 means a length byte follows),
                    // offset in the low 5 bits and the next byte.
                    int len = ctrl >> 5;
                    if (len == 7)
                    {
                        if (ip >= in_len)
                            return 0;
                        len += input[ip++];
                    }
                    if (ip >= in_len)
                        return 0;
                    int reference = op - ((ctrl & 0x1f) << 8) - 1 - input[ip++];
                    len += 2;
                    if (reference < 0 || op + len > out_len)
                        return 0;
                    for (int i = 0; i < len; i++)
                        output[op++] = output[reference++];
                }
            }
            return op;
        }
    }
}
