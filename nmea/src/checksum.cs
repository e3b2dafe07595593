/*
 * Computes an NMEA checksum by XOR-ing every UTF-8 byte of a string; null or empty input yields 0.
 */
using System.Text;

namespace nmea
{
    public class checksum
    {
        public static byte Calculate(string str_data)
        {
            byte checksum_res = 0;
            if (!string.IsNullOrEmpty(str_data))
            {
                byte[] data = System.Text.Encoding.UTF8.GetBytes(str_data);
                for (int i = 0; i < data.Length; i++)
                {
                    // XOR is order-independent, so "AB" gives 0x41 ^ 0x42 = 0x03.
                    checksum_res ^= data[i];
                }
            }
            return checksum_res;
        }
    }
}
