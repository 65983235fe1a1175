namespace dorsaTor {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormLicense : Form {
        private IContainer components = null;
        private Label label_license;
        private Button button_agree;
        private Button button_disagree;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label_license = new System.Windows.Forms.Label();
            this.button_agree = new System.Windows.Forms.Button();
            this.button_disagree = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_license
            // 
            this.label_license.Location = new System.Drawing.Point(12, 12);
            this.label_license.Name = "label_license";
            this.label_license.Size = new System.Drawing.Size(360, 110);
            this.label_license.TabIndex = 0;
            this.label_license.Text = "dorsaTor is free to use and to pass on unchanged.\n\n" +
                "It is provided \"as is\", without warranty of any kind. The author is not liable " +
                "for any damage that comes from its use.\n\n" +
                "Press \"I agree\" to accept these terms and use dorsaTor, or \"I disagree\" to close it.";
            // 
            // button_agree
            // 
            this.button_agree.Location = new System.Drawing.Point(196, 130);
            this.button_agree.Name = "button_agree";
            this.button_agree.Size = new System.Drawing.Size(85, 23);
            this.button_agree.TabIndex = 1;
            this.button_agree.Text = "I agree";
            this.button_agree.UseVisualStyleBackColor = true;
            this.button_agree.Click += new System.EventHandler(this.button_agree_Click);
            // 
            // button_disagree
            // 
            this.button_disagree.Location = new System.Drawing.Point(287, 130);
            this.button_disagree.Name = "button_disagree";
            this.button_disagree.Size = new System.Drawing.Size(85, 23);
            this.button_disagree.TabIndex = 2;
            this.button_disagree.Text = "I disagree";
            this.button_disagree.UseVisualStyleBackColor = true;
            this.button_disagree.Click += new System.EventHandler(this.button_disagree_Click);
            // 
            // FormLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 175);
            this.ControlBox = false;
            this.Controls.Add(this.label_license);
            this.Controls.Add(this.button_agree);
            this.Controls.Add(this.button_disagree);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormLicense";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "dorsaTor: license agreement";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
    }
}
