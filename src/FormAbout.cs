namespace dorsaTor {
    using System;
    using System.Windows.Forms;

    public partial class FormAbout : Form {
        public FormAbout() {
            InitializeComponent();
            label_version.Text = "Version " + Form_Main.app_version_text;
            label_link.Text = Form_Main.app_http_link;
        }

        private void button_close_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// An empty answer means no newer version, or a failed request whose error
        /// check_for_updates has already shown.
        /// </summary>
        private void button_update_Click(object sender, EventArgs e) {
            ClassSysTools systools_object = new ClassSysTools();
            string answer = systools_object.check_for_updates();
            if (answer.Length > 0) {
                MessageBox.Show(this, "A newer version is available: " + answer + "\nDownload it from " + Form_Main.app_http_dl_link, "Check for updates");
            }
            else {
                MessageBox.Show(this, "No newer version was found.", "Check for updates");
            }
        }

        /// <summary>
        /// Form_Main disabled itself before showing this form; however it closes, the owner is
        /// enabled again.
        /// </summary>
        private void FormAbout_FormClosed(object sender, FormClosedEventArgs e) {
            Owner.Enabled = true;
        }
    }
}
