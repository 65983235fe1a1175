namespace dorsaTor {
    using System;
    using System.Windows.Forms;

    public partial class FormLicense : Form {
        public FormLicense() {
            InitializeComponent();
        }

        /// <summary>
        /// Form_Main disabled itself before showing this form, so the owner is enabled again here.
        /// </summary>
        private void button_agree_Click(object sender, EventArgs e) {
            ClassSysTools systools_object = new ClassSysTools();
            systools_object.save_agreed();
            Owner.Enabled = true;
            Close();
        }

        private void button_disagree_Click(object sender, EventArgs e) {
            ClassSysTools systools_object = new ClassSysTools();
            systools_object.save_disagreed();
            Application.Exit();
        }
    }
}
