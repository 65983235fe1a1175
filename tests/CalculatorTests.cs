/*
 * Drives the main window as a user would: each test agrees to the license, types an address with
 * an optional /bits suffix, presses Calculate and reads the result boxes by control name. The
 * expected strings fix both the arithmetic and the exact text formats.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace dorsaTor.Tests
{
    public class CalculatorTests
    {
        /// <summary>
        /// Types the address into the IP box and presses Calculate.
        /// </summary>
        internal static Form_Main Calculate(Form_Main main, string typed)
        {
            Ui.Find<TextBox>(main, "ip_textBox_ip").Text = typed;
            Ui.Find<Button>(main, "ip_button_calculate").PerformClick();
            return main;
        }

        static string Box(Form_Main main, string name)
        {
            return Ui.Find<Control>(main, name).Text;
        }

        [Fact]
        public void CalculatesTypedAddressWithBits()
        {
            Ui.Run(() => {
                Form_Main main = Calculate(Ui.StartAgreed(), "192.168.1.10/26");
                Assert.Equal("192.168.1.10", Box(main, "ip_textBox_ip"));
                Assert.Equal("26", Box(main, "ip_comboBox_maskbits"));
                // A /26 mask leaves 6 host bits, so blocks are 64 wide: .10 lies in .0 to .63,
                // which gives 2^6 - 2 = 62 usable hosts from .1 to .62.
                Assert.Equal("255.255.255.192", Box(main, "ip_comboBox_subnetmask"));
                Assert.Equal("192.168.1.0", Box(main, "ip_textBox_subaddr"));
                Assert.Equal("192.168.1.63", Box(main, "ip_textBox_subbrd"));
                Assert.Equal("62", Box(main, "ip_textBox_hosts_no"));
                Assert.Equal("192.168.1.1 - 192.168.1.62", Box(main, "ip_textBox_subran"));
                Assert.Equal("OK (IP is within host range)", Box(main, "ip_textBox_ipstatus"));
                // Class C has a default of /24, so /26 borrows 2 bits and yields 2^2 = 4 subnets.
                Assert.Equal("Class C", Box(main, "ip_textBox_netclass"));
                Assert.Equal("4", Box(main, "ip_textBox_subnets"));
                // 192·2^24 + 168·2^16 + 1·2^8 + 10 = 3232235786. The binary form pads each octet
                // to eight digits.
                Assert.Equal("3232235786", Box(main, "ip_textBox_decip"));
                Assert.Equal("11000000 - 10101000 - 00000001 - 00001010", Box(main, "ip_textBox_binaryip"));
            });
        }

        [Fact]
        public void JoinedHexKeepsTwoDigitsAnOctet()
        {
            Ui.Run(() => {
                Form_Main main = Calculate(Ui.StartAgreed(), "10.0.0.1");
                // The octet 10 has to appear as 0A, not A, so that the joined hex keeps octet
                // boundaries. 0x0A000001 = 167772161.
                Assert.Equal("0A000001", Box(main, "ip_textBox_hexip2"));
                Assert.Equal("167772161", Box(main, "ip_textBox_decip"));
            });
        }

        [Fact]
        public void InputIsCleanedAndBoxBlinksRed()
        {
            Ui.Run(() => {
                // The letter is dropped, 300 is capped to 255, the missing fourth octet becomes 0
                // and 40 mask bits become 30. The box is then rewritten with the cleaned address.
                Form_Main main = Calculate(Ui.StartAgreed(), "x10.300.5/40");
                TextBox ip = Ui.Find<TextBox>(main, "ip_textBox_ip");
                Assert.Equal("10.255.5.0", ip.Text);
                Assert.Equal("30", Box(main, "ip_comboBox_maskbits"));
                Assert.Equal(Color.Red, ip.BackColor);
                // Pumps messages for about a second (20 rounds of 50 ms) so that queued UI work on
                // this thread, such as resetting the colour, can run.
                for (int waited = 0; waited < 1000; waited += 50) {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal(SystemColors.Window, ip.BackColor);

                // This is the lower bound: 0 bits is raised to 1.
                Calculate(main, "10.0.0.1/0");
                Assert.Equal("1", Box(main, "ip_comboBox_maskbits"));
            });
        }

        [Fact]
        public void MaskBitsAndSubnetMaskFollowEachOther()
        {
            Ui.Run(() => {
                Form_Main main = Calculate(Ui.StartAgreed(), "10.0.0.1");
                Ui.Find<ComboBox>(main, "ip_comboBox_maskbits").SelectedItem = "20";
                Assert.Equal("255.255.240.0", Box(main, "ip_comboBox_subnetmask"));
                Assert.Equal("10.0.15.255", Box(main, "ip_textBox_subbrd"));
                Ui.Find<ComboBox>(main, "ip_comboBox_subnetmask").SelectedItem = "255.255.255.0";
                Assert.Equal("24", Box(main, "ip_comboBox_maskbits"));
                Assert.Equal("10.0.0.255", Box(main, "ip_textBox_subbrd"));
            });
        }

        [Fact]
        public void ClassRulesAndHostRange()
        {
            Ui.Run(() => {
                // Class A defaults to /8, so /10 gives 2^2 = 4 subnets and still reports Class A.
                Form_Main main = Calculate(Ui.StartAgreed(), "10.1.2.3/10");
                Assert.Equal("Class A", Box(main, "ip_textBox_netclass"));
                Assert.Equal("Class A", Box(main, "ip_textBox_subnetted"));
                Assert.Equal("4", Box(main, "ip_textBox_subnets"));

                // A /12 mask is shorter than Class B's default of /16, so it is reported as
                // supernetted with a single subnet.
                Calculate(main, "172.16.5.4/12");
                Assert.Equal("Class B", Box(main, "ip_textBox_netclass"));
                Assert.Equal("Supernetted", Box(main, "ip_textBox_subnetted"));
                Assert.Equal("1", Box(main, "ip_textBox_subnets"));

                // The network address itself is not a usable host, so the status turns NOK and is
                // painted red.
                Calculate(main, "192.168.1.0/24");
                TextBox status = Ui.Find<TextBox>(main, "ip_textBox_ipstatus");
                Assert.Equal("NOK (IP is out of host range)", status.Text);
                Assert.Equal(Color.Red, status.BackColor);
            });
        }
    }
}
