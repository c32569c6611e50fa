/*
 * Inflates GZip bytes in memory by copying the decompressing stream into a growable MemoryStream
 * and returning its contents; data that is not valid GZip makes the copy throw.
 */
using System.IO;
using System.IO.Compression;

namespace PrinoMex.Moduli.Transferi
{
    /// <summary>Unpacks a transfer's payload (GZip).</summary>
    public static class ZipComppresion2
    {
        public static byte[] Decompress(byte[] data)
        {
            using (var input = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
