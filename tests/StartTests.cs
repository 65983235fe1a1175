/*
 * Covers start-up and the owned dialogs. A first start writes registry defaults and shows the
 * license form over a disabled main window, and the About form keeps the main window disabled
 * while it is open.
 */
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
                // The main window stays disabled, owning exactly one license form, until the user
                // answers.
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

                // With license_agreed at "1", a new start shows no license form.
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
                // Any message box that opens is closed at once, since it would block this thread.
                using (Ui.AnswerMessageBoxes()) {
                    Ui.Find<Button>(main.OwnedForms[0], "button_disagree").PerformClick();
                }
                Assert.Equal("0", Ui.Value("license_agreed"));
                Assert.True(main.IsDisposed);
                // Application.Exit closes every open form, and a shown modeless form is disposed
                // when it closes.
                Assert.Empty(Application.OpenForms);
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
                // Closing About enables the main window again.
                Assert.True(main.Enabled);
            });
        }
    }
}
