/*
 * Checks that settings chosen in the main window are written to the registry when it closes, and
 * that the next Form_Main applies them as it is constructed, before it is shown.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace dorsaTor.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void StayOnTopIsKeptForNextStart()
        {
            Ui.Run(() => {
                Form_Main main = Ui.StartAgreed();
                Ui.Find<CheckBox>(main, "checkBox_stayOnTop").Checked = true;
                Assert.True(main.TopMost);
                main.Close();
                // The value is stored as "1" once the window closes.
                Assert.Equal("1", Ui.Value("stay_on_top"));

                Form_Main next = new Form_Main();
                Assert.True(next.TopMost);
                Assert.True(Ui.Find<CheckBox>(next, "checkBox_stayOnTop").Checked);
            });
        }

        [Fact]
        public void WindowPositionIsSavedAndKeptOnScreen()
        {
            Ui.Run(() => {
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                Form_Main main = Ui.StartAgreed();
                Assert.True(Ui.Find<CheckBox>(main, "checkBox_savePosition").Checked);
                main.Location = new Point(100, 50);
                main.Close();
                Assert.Equal("1", Ui.Value("save_positions"));
                // The saved X and Y go into the values named ipcalc_width and ipcalc_height.
                Assert.Equal("100", Ui.Value("ipcalc_width"));
                Assert.Equal("50", Ui.Value("ipcalc_height"));
                Form_Main next = new Form_Main();
                Assert.Equal(new Point(100, 50), next.Location);

                next.Show();
                next.Location = new Point(screen.Width - 10, screen.Height - 10);
                next.Close();
                Form_Main pulled = new Form_Main();
                // A position saved near the bottom-right corner is pulled back so the whole window
                // fits inside the working area.
                Assert.Equal(new Point(screen.Width - pulled.Width, screen.Height - pulled.Height), pulled.Location);

                pulled.Show();
                Ui.Find<CheckBox>(pulled, "checkBox_savePosition").Checked = false;
                pulled.Location = new Point(100, 50);
                pulled.Close();
                Assert.Equal("0", Ui.Value("save_positions"));
                // With saving turned off, the stored position is not restored.
                Assert.NotEqual(new Point(100, 50), new Form_Main().Location);
            });
        }

        [Fact]
        public void LastInputIsRestoredWhenAsked()
        {
            Ui.Run(() => {
                Form_Main main = Ui.StartAgreed();
                // Asks for the last input to be kept by writing the flag directly.
                new ClassRegistry().Write("ipcalc_save", "1");
                CalculatorTests.Calculate(main, "172.16.5.4/20");
                main.Close();
                Assert.Equal("172.16.5.4", Ui.Value("ipcalc_ipvalue"));
                Assert.Equal("19", Ui.Value("ipcalc_maskvalue"));

                Form_Main next = new Form_Main();
                Assert.Equal("172.16.5.4", Ui.Find<TextBox>(next, "ip_textBox_ip").Text);
                Assert.Equal("20", Ui.Find<ComboBox>(next, "ip_comboBox_maskbits").Text);
                Assert.Equal("172.16.0.0", Ui.Find<TextBox>(next, "ip_textBox_subaddr").Text);
            });
        }
    }
}
