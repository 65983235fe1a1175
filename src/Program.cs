namespace dorsaTor {
    using System;
    using System.Windows.Forms;

    static class Program {
        /// <summary>
        /// The main form is not handed to Application.Run: Mono does not pass Enabled on to the
        /// window of a form that runs the message loop, so the main window, disabled behind the
        /// license form, would never take input again. Closing it ends the loop instead.
        /// </summary>
        [STAThread]
        static void Main() {
            Form_Main main_form = new Form_Main();
            main_form.FormClosed += delegate { Application.ExitThread(); };
            main_form.Show();
            Application.Run();
        }
    }
}
