/*
 * Unit checks of the string, number and registry helpers and of the URL reachability check. Each
 * asserts exact outputs, including what empty or out-of-range input turns into.
 */
using System.Diagnostics;
using Microsoft.Win32;
using Xunit;

namespace dorsaTor.Tests
{
    public class HelperTests
    {
        readonly ClassAlphanumTools tools = new ClassAlphanumTools();

        [Fact]
        public void SevenBitPackingRoundTrips()
        {
            // "AB" is packed as seven-bit characters: 0x41 fills the first octet with B's low bit
            // (0) on top, and B's remaining six bits give 0x21.
            Assert.Equal("41 21", tools.ascii7bit_to_hex7bit("AB"));
            Assert.Equal("Hello World!", tools.hex7bit_to_ascii7bit(tools.ascii7bit_to_hex7bit("Hello World!")));
            // Eight characters use exactly 56 bits, which is seven full octets, so the round trip
            // also covers a last octet with no spare bits.
            Assert.Equal("12345678", tools.hex7bit_to_ascii7bit(tools.ascii7bit_to_hex7bit("12345678")));
        }

        [Fact]
        public void FiltersKeepOnlyWhatTheyAllow()
        {
            Assert.Equal("12", tools.check_digits("a1b2"));
            // The digit and hex filters fall back to "0" when nothing is left. The seven-bit hex
            // filter uppercases, keeps spaces and gives an empty string instead.
            Assert.Equal("0", tools.check_digits("ab"));
            Assert.Equal("1F9", tools.check_hexa("1aF-G9"));
            Assert.Equal("0", tools.check_hexa("xyz"));
            Assert.Equal("4A 2", tools.check_7bit_hex_string("4a 2g"));
            Assert.Equal("", tools.check_7bit_hex_string("xyz"));
        }

        [Fact]
        public void ClampsAndConversions()
        {
            Assert.Equal(255, tools.check_max(300, 255));
            // The clamps bound both ends, so negatives become 0 as well as values above the
            // maximum being capped.
            Assert.Equal(0, tools.check_max(-5, 255));
            Assert.Equal(4294967295L, tools.check_long_max(5000000000L, 4294967295L));
            Assert.Equal(0L, tools.check_long_max(-1L, 4294967295L));
            Assert.Equal(5, tools.check_min(3, 5));
            Assert.Equal(7, tools.check_min(7, 5));
            Assert.Equal("YES", tools.bool_to_yesno(true, true));
            Assert.Equal("no", tools.bool_to_yesno(false, false));
            Assert.False(tools.int_to_bool(0));
            Assert.True(tools.int_to_bool(2));
            Assert.False(tools.string_to_bool(""));
            Assert.True(tools.string_to_bool("3"));
            Assert.Equal(1, tools.bool_to_int(true));
            Assert.Equal("0", tools.bool_to_stringnumber(false));
        }

        [Fact]
        public void RegistryReadBoolAndDeleteValue()
        {
            Ui.Run(() => {
                ClassRegistry registry = new ClassRegistry();
                registry.Write("flag", "1");
                Assert.True(registry.ReadBool("flag", false));
                registry.Write("flag", "true");
                // Only the exact string "1" reads as true; "true" and "2" give false even when the
                // default is true.
                Assert.False(registry.ReadBool("flag", true));
                registry.Write("flag", "2");
                Assert.False(registry.ReadBool("flag", true));
                Assert.True(registry.DeleteValue("flag"));
                Assert.Null(Ui.Value("flag"));
                // Deleting returns true only when the value existed.
                Assert.False(registry.DeleteValue("flag"));
            });
        }

        [Fact]
        public void PingUrlTellsListeningServerFromClosedPort()
        {
            int port;
            using (Process server = UpdateTests.StartServer(12, out port)) {
                try {
                    Assert.True(new ClassSysTools().ping_url("http://127.0.0.1:" + port + "/v1/checkversion.php?prod=dorsaTor&ver=11"));
                } finally {
                    server.Kill();
                }
            }
            // After the stub is killed nothing listens on that port, so the same check must give
            // false.
            Assert.False(new ClassSysTools().ping_url("http://127.0.0.1:" + port + "/"));
        }
    }
}
