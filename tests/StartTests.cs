using System.Windows.Forms;
using Xunit;

namespace dorsaTor.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartWritesDefaultsAndShowsLicenseOverDisabledWindow()
        {
            Ui.Run(() => {
                Form_Main main = new Form_Main();
                main.Show();
                Assert.Equal("0", Ui.Value("license_agreed"));
                Assert.Equal("0", Ui.Value("stay_on_top"));
                Assert.Equal("11", Ui.Value("app_version"));
                Assert.False(main.Enabled);
                Assert.IsType<FormLicense>(Assert.Single(main.OwnedForms));
            });
        }

        [Fact]
        public void AgreeEnablesWindowAndIsNotAskedAgain()
        {
            Ui.Run(() => {
                Form_Main main = Ui.StartAgreed();
                Assert.Equal("1", Ui.Value("license_agreed"));
                Assert.True(main.Enabled);
                Assert.Empty(main.OwnedForms);
                main.Close();

                Form_Main next = new Form_Main();
                next.Show();
                Assert.True(next.Enabled);
                Assert.Empty(next.OwnedForms);
            });
        }

        [Fact]
        public void DisagreeClosesTheApplication()
        {
            Ui.Run(() => {
                Form_Main main = new Form_Main();
                main.Show();
                using (Ui.AnswerMessageBoxes()) {
                    Ui.Find<Button>(main.OwnedForms[0], "button_disagree").PerformClick();
                }
                Assert.Equal("0", Ui.Value("license_agreed"));
                Assert.True(main.IsDisposed);
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void CalculatesTypedAddressWithBits()
        {
            Ui.Run(() => {
                Form_Main main = Ui.StartAgreed();
                Ui.Find<TextBox>(main, "ip_textBox_ip").Text = "192.168.1.10/26";
                Ui.Find<Button>(main, "ip_button_calculate").PerformClick();
                Assert.Equal("192.168.1.10", Ui.Find<TextBox>(main, "ip_textBox_ip").Text);
                Assert.Equal("26", Ui.Find<ComboBox>(main, "ip_comboBox_maskbits").Text);
                Assert.Equal("255.255.255.192", Ui.Find<ComboBox>(main, "ip_comboBox_subnetmask").Text);
                Assert.Equal("192.168.1.0", Ui.Find<TextBox>(main, "ip_textBox_subaddr").Text);
                Assert.Equal("192.168.1.63", Ui.Find<TextBox>(main, "ip_textBox_subbrd").Text);
                Assert.Equal("62", Ui.Find<TextBox>(main, "ip_textBox_hosts_no").Text);
                Assert.Equal("192.168.1.1 - 192.168.1.62", Ui.Find<TextBox>(main, "ip_textBox_subran").Text);
                Assert.Equal("OK (IP is within host range)", Ui.Find<TextBox>(main, "ip_textBox_ipstatus").Text);
                Assert.Equal("Class C", Ui.Find<TextBox>(main, "ip_textBox_netclass").Text);
                Assert.Equal("4", Ui.Find<TextBox>(main, "ip_textBox_subnets").Text);
                Assert.Equal("3232235786", Ui.Find<TextBox>(main, "ip_textBox_decip").Text);
                Assert.Equal("11000000 - 10101000 - 00000001 - 00001010", Ui.Find<TextBox>(main, "ip_textBox_binaryip").Text);
            });
        }

        [Fact]
        public void AboutDisablesWindowUntilClosed()
        {
            Ui.Run(() => {
                Form_Main main = Ui.StartAgreed();
                Ui.Find<Button>(main, "button_about").PerformClick();
                Assert.False(main.Enabled);
                FormAbout about = Assert.IsType<FormAbout>(Assert.Single(main.OwnedForms));
                Assert.Equal("Version 1.1", Ui.Find<Label>(about, "label_version").Text);
                about.Close();
                Assert.True(main.Enabled);
            });
        }
    }
}
