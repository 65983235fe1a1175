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
        /// Form_Main disabled itself before showing this form; however it closes, the owner is
        /// enabled again.
        /// </summary>
        private void FormAbout_FormClosed(object sender, FormClosedEventArgs e) {
            Owner.Enabled = true;
        }
    }
}
