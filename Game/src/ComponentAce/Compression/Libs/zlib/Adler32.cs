/*
 * Computes an Adler-32 checksum over a byte range, resuming from a previously returned value so
 * data can be fed in pieces.
 */
namespace ComponentAce.Compression.Libs.zlib
{
    sealed class Adler32
    {
        private const int BASE = 65521;
        private const int NMAX = 5552;

        public Adler32()
            : base()
        {
        }

        // largest prime smaller than 65536
        // NMAX is the largest n such that 255n(n+1)/2 + (n+1)(BASE-1) <= 2^32-1

        internal long adler32(long adler, byte[] buf, int index, int len)
        {
            // A null buffer returns 1, the starting Adler-32 value, whatever adler was passed.
            if (buf == null)
            {
                return 1L;
            }

            // The low 16 bits hold the running byte sum s1 and the high 16 bits hold the sum of
            // sums s2.
            long s1 = adler & 0xffff;
            long s2 = (adler >> 16) & 0xffff;

            while (len > 0)
            {
                // Takes at most NMAX bytes before reducing, so both sums stay within the bound
                // stated for NMAX until the modulo.
                int k = len < NMAX ? len : NMAX;
                len -= k;
                // Sixteen bytes per pass, then any remainder one byte at a time.
                while (k >= 16)
                {
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    s1 += (buf[index++] & 0xff); s2 += s1;
                    k -= 16;
                }
                if (k != 0)
                {
                    do
                    {
                        s1 += (buf[index++] & 0xff); s2 += s1;
                    }
                    while (--k != 0);
                }
                s1 %= BASE;
                s2 %= BASE;
            }
            // Example: adler 1 and the single byte 97 give s1 = 98 and s2 = 98, so the result is
            // 0x00620062.
            return (s2 << 16) | s1;
        }
    }
}
