/*
 * Helpers for the main form: a red flash on a text box, correction and license messages, the
 * stored license-acceptance flag, and two HTTP checks. warn_blink paints the box red and starts a
 * timer whose Tick handler finds the box through the timer's Tag and restores its color. The
 * license methods compare license_agreed with Form_Main.app_license_version, or write it, through
 * ClassRegistry. check_for_updates sends Form_Main.app_version_num to the update server and
 * returns the text of its reply.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.IO;

namespace dorsaTor {
    class ClassSysTools
    {
        public System.Windows.Forms.Timer timer_warn_blink;

        private void InitializeComponent()
        {
            this.timer_warn_blink = new System.Windows.Forms.Timer();
            this.timer_warn_blink.Interval = 500;
            this.timer_warn_blink.Tick += new EventHandler(timer_warn_blink_Tick);
            

        }

        /// <summary>
        /// Each timer created by warn_blink calls this handler. After 500 ms it restores the box to
        /// the system window color and disables that timer, so each blink runs once.
        /// </summary>
        private void timer_warn_blink_Tick(object sender, System.EventArgs e) {
            object target = (sender as Timer).Tag; // get the target
            Color activecolor = Color.FromKnownColor(KnownColor.Window); // active textbox is SystemColors.Window
            (target as TextBox).BackColor = activecolor;
            (sender as Timer).Enabled = false;
        }

        public void warn_blink(object target) // we expect TextBox here
        {
            (target as TextBox).BackColor = System.Drawing.Color.Red;
            // A new timer on every call lets several boxes blink at the same time, each finding
            // its own box through Tag.
            Timer warn_blink_timer = new Timer();
            warn_blink_timer.Interval = 500;
            warn_blink_timer.Tick += new EventHandler(timer_warn_blink_Tick);
        
            warn_blink_timer.Tag = target; // assign target to the timer tag, to use later
            warn_blink_timer.Enabled = true;

        }

        public void warn_message(string name, string origvalue, string newvalue) {
            MessageBox.Show("Warning: Field " + name + " was corrected. \nBefore:\"" + origvalue + "\" Now:\"" + newvalue + "\"");
        }

        public bool license_check() {
            ClassRegistry clreg = new ClassRegistry();
            int license_agreed;
            license_agreed = clreg.ReadInteger("license_agreed", "0");
            // A stored version below the current license version means the user must agree again.
            // This includes the default 0 when nothing was saved; for example, a stored 1 against
            // version 2 returns false.
            if (license_agreed < Form_Main.app_license_version) {
                return false;
            } else {
                return true;
            }
        }

        public void save_agreed()
        {
            ClassRegistry clreg = new ClassRegistry();
            clreg.Write("license_agreed", Form_Main.app_license_version.ToString());
            MessageBox.Show("Thank you. Enjoy this tool!");
        }

        public void save_disagreed() {
            ClassRegistry clreg = new ClassRegistry();
            // Writing 0 makes license_check fail on every later run until save_agreed stores the
            // current version.
            clreg.Write("license_agreed", "0");
            MessageBox.Show("You have decided to disagree with the license. This application will now close. Feel free to accept my conditions later.");
        }

        public string check_for_updates() {
            string answer = "";
            // The current version number is sent as the ver query parameter.
            string updurl = "http://updates.pelrabex.com/v1/checkversion.php?prod=dorsaTor&ver=" + Form_Main.app_version_num.ToString();
            StringBuilder sb = new StringBuilder();
            byte[] buf = new byte[8192];
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(updurl);
            // Sends the request through the system's default proxy settings.
            request.Proxy = WebRequest.DefaultWebProxy; 
            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream resStream = response.GetResponseStream();

                string tempString = null;
                int count = 0;

                // Reads the response in 8 KB chunks until Read returns 0, decoding each chunk as
                // ASCII and appending it.
                do
                {
                    count = resStream.Read(buf, 0, buf.Length);
                    if (count != 0)
                    {
                        tempString = Encoding.ASCII.GetString(buf, 0, count);
                        sb.Append(tempString);
                    }
                }
                while (count > 0);
                response.Close();
                // A reply containing null_answer is cleared, so the method returns an empty string
                // for it.
                if (sb.ToString().Contains("null_answer")) {
                    sb.Clear();
                }

                
            }
            catch (WebException webe)
            {
                // Only WebException is caught here. After the message is shown, the method still
                // returns whatever text was collected, which is usually empty.
                MessageBox.Show(Form.ActiveForm, "System returned following error:\n\"" + webe.Message +  "\"\n\nYou can check your internet connection.\nIf you are behind proxy make sure IE proxy is configured correctly.", "Unable to contact update server", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            answer = sb.ToString();
            return answer;
        }

        /// <summary>
        /// Returns true if any response arrives within 5 seconds; a failure or timeout throws, the
        /// exception is swallowed, and the method returns false. Setting Proxy to null sends the
        /// request directly, without a proxy.
        /// </summary>
        public bool ping_url(string url) {
            System.Net.WebRequest req = System.Net.WebRequest.Create(url);
            req.Proxy = null;
            req.Timeout = 5000;
            try {
                System.Net.WebResponse resp = req.GetResponse();
                req.Abort();
                return true;
            } catch  {
                
            }
            req.Abort();
            return false;
        }

    }
}
