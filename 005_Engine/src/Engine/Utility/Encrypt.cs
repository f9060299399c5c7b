/*
 * Scrambles and restores byte buffers in place with a rolling cipher: each output byte is chained
 * to the previous ciphertext byte and to one of eight key slots that change as the buffer is
 * walked. Decode inverts Encode only when both start from the same base key.
 */
using UnityEngine;

namespace Engine.Utility
{
    class Encrypt
    {
        //密钥
        private static readonly byte[] _encryptKey = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        private static byte[] EncodeKey = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        private static byte[] DecodeKey = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        //加密
        public static void Encode(ref byte[] buff)
        {
            if (buff == null) return;
            if (buff.Length <= 0) return;

            int v = 0;
            // The working key is reset from the base key on every call, so a result does not
            // depend on earlier buffers.
            for (v = 0; v < 8; v++)
            {
                EncodeKey[v] = _encryptKey[v];
            }

            int prev = (int)((buff[0] ^ EncodeKey[0]) & 0xFF);
            buff[0] = (byte)prev;
            int j = 0;
            for (v = 1; v < buff.Length; v++)
            {
                // The slots cycle by index, so bytes 1 and 9 both update slot 1.
                j = v & 7;
                EncodeKey[j] = (byte)((((EncodeKey[j] + prev) ^ v)) & 0xFF);
                prev = ((((int)buff[v] ^ EncodeKey[j]) & 0xFF) + prev) & 0xFF;
                buff[v] = (byte)prev;
            }
        }

        //解密
        public static void Decode(ref byte[] buff)
        {
            if (buff == null) return;
            if (buff.Length <= 0) return;

            int v = 0;
            for (v = 0; v < 8; v++)
            {
                DecodeKey[v] = _encryptKey[v];
            }
            int prev = 0;
            int cur = 0;
            int j = 0;

            prev = (int)(buff[0] & 0xFF);
            buff[0] ^= DecodeKey[0];
            for (int i = 1; i < buff.Length; i++)
            {
                j = i & 7;
                // Addition binds tighter than XOR here, so this matches the slot update in Encode.
                DecodeKey[j] = (byte)(DecodeKey[j] + prev ^ i);
                cur = (((int)(buff[i] & 0xFF) - prev) ^ DecodeKey[j]) & 0xFF;
                prev = (int)(buff[i] & 0xFF);
                buff[i] = (byte)(cur);
            }

        }



    }

}
