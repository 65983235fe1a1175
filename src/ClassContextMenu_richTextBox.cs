/*
 * Builds a reusable right-click menu with Copy, Cut, Paste, Copy all and Clear all for a
 * RichTextBox. The constructor creates the items, wires each Click to its handler and hooks the
 * Opening event, so the menu is ready as soon as it is constructed. Every handler reads the menu's
 * SourceControl and casts it to RichTextBox, so it acts on whichever box opened the menu. That
 * lets one instance serve several boxes, and it requires that the menu is only ever shown from a
 * RichTextBox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace dorsaTor
{
    class ClassContextMenu_richTextBox
    {
        /// <summary>
        /// Exposed so it can be assigned to a RichTextBox's ContextMenuStrip property; that
        /// assignment is what makes SourceControl point at the box when the menu opens.
        /// </summary>
        public ContextMenuStrip contextMenu_richTextBox = new ContextMenuStrip();
        public ToolStripMenuItem copyToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripMenuItem cutToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripMenuItem pasteToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripSeparator toolStripSeparator1 = new ToolStripSeparator();
        public ToolStripMenuItem copyAllToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripMenuItem clearAllToolStripMenuItem = new ToolStripMenuItem();
        public ClassContextMenu_richTextBox()
        {     
            //
            // contextMenu_richTextBox
            //
            contextMenu_richTextBox.SuspendLayout();
            // The array order is the on-screen order, with the separator between the three
            // selection commands and the two whole-text commands; layout is suspended above and
            // resumed once at the constructor's end, so the strip is not relaid out for each item.
            contextMenu_richTextBox.Items.AddRange(new ToolStripItem[] { copyToolStripMenuItem, cutToolStripMenuItem, pasteToolStripMenuItem, toolStripSeparator1, copyAllToolStripMenuItem,clearAllToolStripMenuItem });
            contextMenu_richTextBox.Name = "cms_rtb";
            contextMenu_richTextBox.Size = new Size(153, 142);
            // Opening fires on every right-click before the strip appears, so the enabled states
            // are recomputed from the box's current state each time instead of being fixed here.
            contextMenu_richTextBox.Opening += new CancelEventHandler(cms_opening);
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
            contextMenu_richTextBox.ResumeLayout();
        }

        /// <summary>
        /// Enables each item only when its action has something to act on. For example, a read-only
        /// box with 5 characters selected gets Copy and Copy all, but not Cut, Paste or Clear all;
        /// an empty editable box with text on the clipboard gets only Paste.
        /// </summary>
        private void cms_opening(object sender,CancelEventArgs e)
        {           
            copyToolStripMenuItem.Enabled = ((RichTextBox)contextMenu_richTextBox.SourceControl).SelectionLength > 0;
            cutToolStripMenuItem.Enabled = ((RichTextBox)contextMenu_richTextBox.SourceControl).SelectionLength > 0 && !((RichTextBox)contextMenu_richTextBox.SourceControl).ReadOnly;
            pasteToolStripMenuItem.Enabled = Clipboard.ContainsText() && !((RichTextBox)contextMenu_richTextBox.SourceControl).ReadOnly;
            // Lines is empty only for an empty box, so this is a test for any content at all.
            clearAllToolStripMenuItem.Enabled = ((RichTextBox)contextMenu_richTextBox.SourceControl).Lines.Length>0 && !((RichTextBox)contextMenu_richTextBox.SourceControl).ReadOnly;
            copyAllToolStripMenuItem.Enabled = ((RichTextBox)contextMenu_richTextBox.SourceControl).Lines.Length>0;
        }

        /// <summary>
        /// This handler and the next two forward to the box's own clipboard methods; Opening has
        /// already disabled them when there is no selection, no clipboard text, or the box is
        /// read-only.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {           
            ((RichTextBox)contextMenu_richTextBox.SourceControl).Copy();
        }
        
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            ((RichTextBox)contextMenu_richTextBox.SourceControl).Cut();            
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((RichTextBox)contextMenu_richTextBox.SourceControl).Paste();            
        }

        /// <summary>
        /// Copies the whole text by selecting all of it and copying, then collapses the selection
        /// to the caret at position 0; any selection the user had before is not restored.
        /// </summary>
        private void copyAllToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            ((RichTextBox)contextMenu_richTextBox.SourceControl).SelectAll();            
            ((RichTextBox)contextMenu_richTextBox.SourceControl).Copy();
            ((RichTextBox)contextMenu_richTextBox.SourceControl).Select(0, 0);
        }

        /// <summary>
        /// ClearUndo after Clear drops the undo history, so Undo cannot bring the cleared text
        /// back.
        /// </summary>
        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((RichTextBox)contextMenu_richTextBox.SourceControl).Clear();
            ((RichTextBox)contextMenu_richTextBox.SourceControl).ClearUndo();
        }
    }

}
