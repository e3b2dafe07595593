using System.Text;
using com;
using Xunit;

namespace tests
{
    public class crc_tests
    {
        [Fact]
        public void ether_crc32_gives_the_check_value_and_chains_over_joined_bytes()
        {
            byte[] data = Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(0xCBF43926u, CRC.calculate_ether_crc32(data));

            // The firmware classes run the CRC over the length field first and then continue over the image.
            uint chained = CRC.calculate_ether_crc32(CRC.calculate_ether_crc32(Encoding.ASCII.GetBytes("1234")), Encoding.ASCII.GetBytes("56789"));
            Assert.Equal(0xCBF43926u, chained);
            Assert.Equal(0u, CRC.calculate_ether_crc32(new byte[0]));
        }
    }
}
