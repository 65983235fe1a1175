/*
 * Checks the shared right-click menus: which entries are enabled for the current selection,
 * clipboard and read-only state, and that each action applies to the box the menu was opened on
 * rather than to another box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dorsaTor.Tests
{
    public class ContextMenuTests
    {
        /// <summary>
        /// Opens the box's menu with the WM_CONTEXTMENU message that a right click sends, and gives
        /// the enabled state of each entry in menu order.
        /// </summary>
        static string Open(Control box)
        {
            // 0x7B is WM_CONTEXTMENU, and an lParam of -1 marks a keyboard-invoked menu.
            // Delivering it through WindowTarget runs the control's handling synchronously,
            // without a real mouse click.
            Message context_menu = Message.Create(box.Handle, 0x7B, box.Handle, new IntPtr(-1));
            box.WindowTarget.OnMessage(ref context_menu);
            // Each entry becomes its text plus + when enabled or - when disabled, for example
            // "Copy+ Cut-".
            return string.Join(" ", box.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Select(i => i.Text + (i.Enabled ? "+" : "-")));
        }

        static void Choose(Control box, string entry)
        {
            box.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == entry).PerformClick();
            box.ContextMenuStrip.Close();
        }

        [Fact]
        public void TextBoxMenuActsOnTheBoxItWasOpenedOn()
        {
            Ui.Run(() => {
                Form_Main main = Ui.StartAgreed();
                TextBox ip = Ui.Find<TextBox>(main, "ip_textBox_ip");
                TextBox dec = Ui.Find<TextBox>(main, "ip_textBox_decip");
                Clipboard.Clear();

                ip.Select(0, 3);
                Assert.Equal("Copy+ Cut+ Paste- Copy all+ Clear all+", Open(ip));
                Choose(ip, "Cut");
                Assert.Equal("0.0.1", ip.Text);
                Assert.Equal("10.", Clipboard.GetText());

                dec.Select(0, 0);
                // The result box is expected to offer only Copy all, even though the clipboard
                // holds text.
                Assert.Equal("Copy- Cut- Paste- Copy all+ Clear all-", Open(dec));
                Choose(dec, "Copy all");
                Assert.Equal("167772161", Clipboard.GetText());

                ip.Select(0, 0);
                Assert.Equal("Copy- Cut- Paste+ Copy all+ Clear all+", Open(ip));
                Choose(ip, "Paste");
                // Paste inserts "167772161" at the caret, in front of "0.0.1".
                Assert.Equal("1677721610.0.1", ip.Text);

                ip.Select(0, 4);
                Open(ip);
                Choose(ip, "Copy");
                Assert.Equal("1677", Clipboard.GetText());
                Open(ip);
                Choose(ip, "Clear all");
                Assert.Equal("", ip.Text);
                // Clearing the IP box leaves the decimal box untouched, which shows the menu acted
                // on the box it was opened on.
                Assert.Equal("167772161", dec.Text);
                Assert.Equal("Copy- Cut- Paste+ Copy all- Clear all-", Open(ip));
            });
        }

        [Fact]
        public void RichTextBoxMenuClearsWithoutUndo()
        {
            Ui.Run(() => {
                Form form = new Form();
                RichTextBox box = new RichTextBox();
                form.Controls.Add(box);
                box.ContextMenuStrip = new ClassContextMenu_richTextBox().contextMenu_richTextBox;
                form.Show();
                Clipboard.Clear();
                Assert.Equal("Copy- Cut- Paste- Copy all- Clear all-", Open(box));

                box.Text = "first line";
                box.Select(0, 5);
                Assert.Equal("Copy+ Cut+ Paste- Copy all+ Clear all+", Open(box));
                box.ReadOnly = true;
                // Read-only turns off the editing entries but keeps the copying ones.
                Assert.Equal("Copy+ Cut- Paste- Copy all+ Clear all-", Open(box));

                box.ReadOnly = false;
                box.SelectedText = "last";
                Assert.True(box.CanUndo);
                Open(box);
                Choose(box, "Clear all");
                Assert.Equal("", box.Text);
                // Clear all also empties the undo buffer, so the cleared text cannot be brought
                // back.
                Assert.False(box.CanUndo);
            });
        }
    }
}
