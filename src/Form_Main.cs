/*
 * Builds and runs the main IP calculator window. The constructor checks the registry config, may
 * gate the window behind a license form, shares one text-box context menu, and restores the saved
 * position, last input and stay-on-top flag from registry keys. Form_Main_FormClosing writes those
 * same keys back. ip_calculate turns the address box and mask bits into a 32-character binary
 * string. Each output box is then filled through ClassIpTools. The two mask combo handlers keep
 * bits and dotted mask in step and recalculate after every change.
 */
namespace dorsaTor {
    using System;

    using System.Windows.Forms;

    public partial class Form_Main : Form {
        /// <summary>
        /// The order matters. The designer controls must exist before the registry values are
        /// applied to them, and the config check runs before any ReadInteger call relies on stored
        /// keys.
        /// </summary>
        public Form_Main() {
            InitializeComponent();

            //first, we need to verify the registry
            ClassRegistry registry_checker = new ClassRegistry();
            registry_checker.Check_config_version();
            // Records the running build number (app_version_num, currently 11) after the config
            // version has been checked.
            registry_checker.Update_App_version(app_version_num);
            ClassSysTools systools_check = new ClassSysTools();
            // Under Mono a window whose handle is made while disabled never takes the keyboard,
            // so the handle is made before the license check can disable this form.
            CreateHandle();
            // When the license check fails, the license form is owned by this window and this form
            // is disabled, so only the license window takes input.
            if (systools_check.license_check() == false) {
                FormLicense license_form = new FormLicense();
                license_form.Owner = this;
                this.Enabled = false;
                license_form.Show();
            }
            //register context menu for textboxes
            ClassContextMenu_textBox contextmenu_class = new ClassContextMenu_textBox();
            // One ContextMenuStrip instance is shared by all twelve output and input boxes listed
            // here.
            this.ip_textBox_binaryip.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_decip.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_hexip.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_hosts_no.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_ip.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_ipstatus.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_netclass.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_subaddr.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_subbrd.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_subnets.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_subnetted.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            this.ip_textBox_subran.ContextMenuStrip = contextmenu_class.contextMenu_textBox;
            // Mono gives each TextBox a ContextMenu of its own, which a right click shows instead.
            foreach (Control group in Controls) {
                foreach (Control box in group.Controls) {
                    if (box.ContextMenuStrip != null) {
                        box.ContextMenu = null;
                    }
                }
            }
            //nominal values
            ip_comboBox_subnetmask.SelectedIndex = 7;
            ip_comboBox_maskbits.SelectedIndex = 7;

            //load positions (if needed)
            if (registry_checker.ReadInteger("save_positions", "1") == 1) {
                // Despite their names, ipcalc_width and ipcalc_height hold the window's X and Y
                // location, as written on closing.
                int form_x = registry_checker.ReadInteger("ipcalc_width", "0");
                int form_y = registry_checker.ReadInteger("ipcalc_height", "0");
                // Clamps so the window's right edge stays on the primary working area. With a
                // width of 1920, a form 480 wide and a saved x of 1600, x becomes 1440. The height
                // check below does the same vertically.
                if ((Size.Width + form_x) >
                    System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width) {
                    form_x = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - Size.Width;
                }
                if ((Size.Height + form_y) >
                    System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height) {
                    form_y = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - Size.Height;
                }
                Location = new System.Drawing.Point(form_x, form_y);
                checkBox_savePosition.Checked = true;
            }

            //load values (if needed)
            if (registry_checker.ReadInteger("ipcalc_save", "0") == 1) {
                ip_textBox_ip.Text = registry_checker.ReadString("ipcalc_ipvalue", "10.0.0.1");
                // ipcalc_maskvalue stores the combo index, not the bit count. The default 7
                // therefore means /8.
                ip_comboBox_maskbits.SelectedIndex = registry_checker.ReadInteger("ipcalc_maskvalue", "7");
                ip_calculate();
            }

            //Always on top stuff
            int always_on_top = registry_checker.ReadInteger("stay_on_top", "0");
            if (always_on_top == 1) {
                TopMost = true;
                checkBox_stayOnTop.Checked = true;
            }
            else {
                TopMost = false;
                checkBox_stayOnTop.Checked = false;
            }
        }

        /// <summary>
        /// Persists state on every close. The last address and mask index are written only when
        /// ipcalc_save is already 1. The position and stay-on-top flags are always written as 1 or
        /// 0.
        /// </summary>
        private void Form_Main_FormClosing(Object sender, FormClosingEventArgs e) {
            //save the values
            ClassRegistry registry_checker = new ClassRegistry();
            if (registry_checker.ReadInteger("ipcalc_save", "0") == 1) {
                registry_checker.Write("ipcalc_ipvalue", ip_textBox_ip.Text);
                registry_checker.Write("ipcalc_maskvalue", ip_comboBox_maskbits.SelectedIndex.ToString());
            }
            //save window positions (if needed)
            if (checkBox_savePosition.Checked) {
                registry_checker.Write("save_positions", "1");
                registry_checker.Write("ipcalc_width", Location.X.ToString());
                registry_checker.Write("ipcalc_height", Location.Y.ToString());
            }
            else {
                registry_checker.Write("save_positions", "0");
            }
            //save always on top setting
            if (checkBox_stayOnTop.Checked) {
                registry_checker.Write("stay_on_top", "1");
            }
            else {
                registry_checker.Write("stay_on_top", "0");
            }
        }

        private void ip_calculate() {
            ClassIpTools ip_tools_object = new ClassIpTools();
            ClassSysTools systool_object = new ClassSysTools();
            string auxstring;
            string ours_binary_ip;
            string temp_ip;
            string working_ip;
            //a "/bits" suffix in the address sets the mask bits
            string cidr_bits = ip_tools_object.get_cidr(ip_textBox_ip.Text);
            if (cidr_bits.Length > 0) {
                ip_textBox_ip.Text = ip_tools_object.trim_cidr(ip_textBox_ip.Text);
                ip_comboBox_maskbits.Text = cidr_bits;
            }
            working_ip = ip_tools_object.check_ip_format(ip_textBox_ip.Text);
            // check_ip_format may return a corrected address. When it differs from what was typed,
            // the box blinks and the corrected text replaces the input.
            if (working_ip != ip_textBox_ip.Text) {
                systool_object.warn_blink(ip_textBox_ip);
            }
            ip_textBox_ip.Text = working_ip;
            ours_binary_ip = ip_tools_object.ip_to_binary(working_ip);

            auxstring = ip_comboBox_maskbits.SelectedItem.ToString();
            // The selected item is one of the strings "1" to "30" from the designer list.
            int mask_no = Convert.ToInt16(auxstring);

            //broadcast IP getter
            temp_ip = ip_tools_object.binary_to_ip(ip_tools_object.ip_getbroadcast(ours_binary_ip, mask_no));
            ip_textBox_subbrd.Text = temp_ip;
            //network IP getter
            temp_ip = ip_tools_object.binary_to_ip(ip_tools_object.ip_getnetwork(ours_binary_ip, mask_no));
            ip_textBox_subaddr.Text = temp_ip;
            //host IP number getter
            Int64 host_no = ip_tools_object.ip_gethosts_no(mask_no);
            ip_textBox_hosts_no.Text = Convert.ToString(host_no);
            //host IP range getter
            if (host_no > 0) {
                ip_textBox_subran.Text = ip_tools_object.ip_gethosts(ours_binary_ip, mask_no);
            }
            else {
                ip_textBox_subran.Text = "N/A";
            }

            //IP is in? value
            if (ip_tools_object.ip_verifyhost(ours_binary_ip, mask_no)) {
                ip_textBox_ipstatus.Text = "OK (IP is within host range)";
                //reset color (default theme event)
                ip_textBox_ipstatus.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            }
            else {
                ip_textBox_ipstatus.Text = "NOK (IP is out of host range)";
                ip_textBox_ipstatus.BackColor = System.Drawing.Color.Red;
            }

            //binary ip output
            ip_textBox_binaryip.Text = "";
            for (int c = 0; c < 32; c += 8) {
                if (ip_textBox_binaryip.Text.Length > 0) {
                    ip_textBox_binaryip.Text += " - ";
                }
                ip_textBox_binaryip.Text += ours_binary_ip.Substring(c, 8);
            }
            //hex ip output
            ip_textBox_hexip.Text = "";
            ip_textBox_hexip2.Text = "";
            // Each octet is parsed as base 2 and printed in base 16. The first box is unpadded and
            // dash-joined (A - 0 - 0 - 1). The second is zero-padded and concatenated (0A000001).
            for (int c = 0; c < 32; c += 8) {
                if (ip_textBox_hexip.Text.Length > 0) {
                    ip_textBox_hexip.Text += " - ";
                }
                ip_textBox_hexip.Text += Convert.ToString(Convert.ToInt16(ours_binary_ip.Substring(c, 8), 2), 16).ToUpper();
                ip_textBox_hexip2.Text += Convert.ToString(Convert.ToInt16(ours_binary_ip.Substring(c, 8), 2), 16).PadLeft(2, '0').ToUpper();
            }
            //decimal ip (serial) output
            ip_textBox_decip.Text = Convert.ToString(Convert.ToInt64(ours_binary_ip, 2));

            //netclass computer
            ip_textBox_netclass.Text = "";
            ip_textBox_subnetted.Text = "";
            ip_textBox_subnets.Text = "";
            if (ours_binary_ip.Substring(0, 1) == "0") {
                ip_textBox_netclass.Text = "Class A";
                if (mask_no < 8) {
                    ip_textBox_subnetted.Text = "Supernetted";
                }
                else {
                    ip_textBox_subnetted.Text = "Class A";
                }
                ip_textBox_subnets.Text = Convert.ToString(ip_tools_object.calculate_subnets(mask_no, 8));
            }
            if (ours_binary_ip.Substring(0, 2) == "10") {
                ip_textBox_netclass.Text = "Class B";
                if (mask_no < 16) {
                    ip_textBox_subnetted.Text = "Supernetted";
                }
                else {
                    ip_textBox_subnetted.Text = "Class B";
                }
                ip_textBox_subnets.Text = Convert.ToString(ip_tools_object.calculate_subnets(mask_no, 16));
            }
            if (ours_binary_ip.Substring(0, 3) == "110") {
                ip_textBox_netclass.Text = "Class C";
                if (mask_no < 24) {
                    ip_textBox_subnetted.Text = "Supernetted";
                }
                else {
                    ip_textBox_subnetted.Text = "Class C";
                }
                ip_textBox_subnets.Text = Convert.ToString(ip_tools_object.calculate_subnets(mask_no, 24));
            }
        }

        private void ip_button_calculate_Click(object sender, EventArgs e) {
            ip_calculate();
        }

        /// <summary>
        /// Enter ('\r') in the address box calculates, like the Calculate button.
        /// </summary>
        private void ip_textBox_ip_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                ip_calculate();
            }
        }

        /// <summary>
        /// Wired to both SelectedIndexChanged and TextChanged. It converts the bit count to a
        /// dotted mask, selects it in the other combo, then recalculates.
        /// </summary>
        private void ip_comboBox_maskbits_SelectedIndexChanged(object sender, EventArgs e) {
            ClassIpTools ip_tools_object = new ClassIpTools();
            ip_comboBox_subnetmask.SelectedItem = ip_tools_object.ip_bits2mask(ip_comboBox_maskbits.SelectedItem.ToString());
            ip_calculate();
        }

        /// <summary>
        /// The mirror of the mask-bits handler: it maps the dotted mask back to a bit count before
        /// recalculating.
        /// </summary>
        private void ip_comboBox_subnetmask_SelectedIndexChanged(object sender, EventArgs e) {
            ClassIpTools ip_tools_object = new ClassIpTools();
            ip_comboBox_maskbits.SelectedItem = ip_tools_object.ip_mask2bits(ip_comboBox_subnetmask.SelectedItem.ToString());
            ip_calculate();
        }

        /// <summary>
        /// TopMost follows the box at once. The flag is persisted only when the form closes.
        /// </summary>
        private void checkBox_stayOnTop_CheckedChanged(object sender, EventArgs e) {
            if (checkBox_stayOnTop.Checked) {
                TopMost = true;
            }
            else {
                TopMost = false;
            }
        }

        /// <summary>
        /// Follows the license pattern: the about window is owned by this form, and this form is
        /// disabled before it is shown.
        /// </summary>
        private void button_about_Click(object sender, EventArgs e) {
            FormAbout about_form = new FormAbout();
            about_form.Owner = this;
            this.Enabled = false;
            about_form.Show();
        }

        /// <summary>
        /// The box's state is read when the form closes, so toggling it needs no action here.
        /// </summary>
        private void checkBox_savePosition_CheckedChanged(object sender, EventArgs e) {
        }
    }
}
