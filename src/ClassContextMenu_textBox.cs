/*
 * Builds a reusable right-click menu with Copy, Cut, Paste, Copy all and Clear all for a plain
 * TextBox. The constructor creates and wires the items and hooks Opening. Each handler casts the
 * menu's SourceControl to TextBox, so it acts on whichever box opened the menu, and the menu must
 * only be shown from a TextBox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace dorsaTor
{
    class ClassContextMenu_textBox
    {
        /// <summary>
        /// Assign this to a TextBox's ContextMenuStrip; that is how SourceControl comes to refer to
        /// the box the handlers act on.
        /// </summary>
        public ContextMenuStrip contextMenu_textBox = new ContextMenuStrip();
        public ToolStripMenuItem copyToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripMenuItem cutToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripMenuItem pasteToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripSeparator toolStripSeparator1 = new ToolStripSeparator();
        public ToolStripMenuItem copyAllToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripMenuItem clearAllToolStripMenuItem = new ToolStripMenuItem();
        public ClassContextMenu_textBox()
        {
            //
            // contextMenu_textBox
            //
            contextMenu_textBox.SuspendLayout();
            // Items appear in this order, with the separator splitting the selection commands from
            // the whole-text ones; layout stays suspended until the constructor's last line.
            contextMenu_textBox.Items.AddRange(new ToolStripItem[] {copyToolStripMenuItem,cutToolStripMenuItem,pasteToolStripMenuItem,toolStripSeparator1,copyAllToolStripMenuItem,clearAllToolStripMenuItem});
            contextMenu_textBox.Name = "cms_rtb";
            contextMenu_textBox.Size = new Size(153, 142);
            // The handler runs before every display, so item states always match the box as it is
            // at that moment.
            contextMenu_textBox.Opening += new CancelEventHandler(cms_opening);
            //
            // copyToolStripMenuItem
            //
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            copyToolStripMenuItem.Size = new Size(152, 22);
            copyToolStripMenuItem.Text = "Copy";
            copyToolStripMenuItem.Click += new EventHandler(copyToolStripMenuItem_Click);
            //
            // cutToolStripMenuItem
            //
            cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            cutToolStripMenuItem.Size = new Size(152, 22);
            cutToolStripMenuItem.Text = "Cut";
            cutToolStripMenuItem.Click += new EventHandler(cutToolStripMenuItem_Click);
            //
            // pasteToolStripMenuItem
            //
            pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            pasteToolStripMenuItem.Size = new Size(152, 22);
            pasteToolStripMenuItem.Text = "Paste";
            pasteToolStripMenuItem.Click += new EventHandler(pasteToolStripMenuItem_Click);
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(149, 6);
            //
            // copyAllToolStripMenuItem
            //
            copyAllToolStripMenuItem.Name = "copyAllToolStripMenuItem";
            copyAllToolStripMenuItem.Size = new Size(152, 22);
            copyAllToolStripMenuItem.Text = "Copy all";
            copyAllToolStripMenuItem.Click += new EventHandler(copyAllToolStripMenuItem_Click);
            //
            // clearAllToolStripMenuItem
            //
            clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            clearAllToolStripMenuItem.Size = new Size(152, 22);
            clearAllToolStripMenuItem.Text = "Clear all";
            clearAllToolStripMenuItem.Click += new EventHandler(clearAllToolStripMenuItem_Click);
            contextMenu_textBox.ResumeLayout();
        }

        /// <summary>
        /// Enables each item only when its action has something to act on. For example, an editable
        /// box holding "abc" with nothing selected and an empty clipboard gets Copy all and Clear
        /// all, but not Copy, Cut or Paste.
        /// </summary>
        private void cms_opening(object sender,CancelEventArgs e)
        {           
            copyToolStripMenuItem.Enabled = ((TextBox)contextMenu_textBox.SourceControl).SelectionLength > 0;
            cutToolStripMenuItem.Enabled = ((TextBox)contextMenu_textBox.SourceControl).SelectionLength > 0 && !((TextBox)contextMenu_textBox.SourceControl).ReadOnly;
            pasteToolStripMenuItem.Enabled = Clipboard.ContainsText() && !((TextBox)contextMenu_textBox.SourceControl).ReadOnly;
            // Text.Length is used as the emptiness test here, so any character, a lone space
            // included, enables Clear all and Copy all.
            clearAllToolStripMenuItem.Enabled = ((TextBox)contextMenu_textBox.SourceControl).Text.Length>0 && !((TextBox)contextMenu_textBox.SourceControl).ReadOnly;
            copyAllToolStripMenuItem.Enabled = ((TextBox)contextMenu_textBox.SourceControl).Text.Length>0;
        }

        /// <summary>
        /// These three handlers call the box's own clipboard methods and rely on Opening to have
        /// disabled them when there is no selection, no clipboard text, or the box is read-only.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {           
            ((TextBox)contextMenu_textBox.SourceControl).Copy();
        }
        
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            ((TextBox)contextMenu_textBox.SourceControl).Cut();            
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((TextBox)contextMenu_textBox.SourceControl).Paste();            
        }

        /// <summary>
        /// Selects everything, copies it, then moves the caret to the start with an empty
        /// selection; the user's earlier selection is lost.
        /// </summary>
        private void copyAllToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            ((TextBox)contextMenu_textBox.SourceControl).SelectAll();
            ((TextBox)contextMenu_textBox.SourceControl).Copy();
            ((TextBox)contextMenu_textBox.SourceControl).Select(0, 0);
        }

        /// <summary>
        /// Empties the box; Opening has already disabled this item for a read-only or empty box.
        /// </summary>
        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((TextBox)contextMenu_textBox.SourceControl).Clear();
        }
    }

}
