/*
 * Handles undo and redo clicks from a toolbar button and menu items. Each handler runs doundo or
 * doredo twice, then disables the matching controls once Undolist or Redolist is empty. Finally,
 * it refreshes the properties panel if that panel is showing.
 */
using System;
using System.Drawing.Drawing2D;

namespace Logodesignfinal {
    public partial class mainform : System.Windows.Forms.Form {

        private void toolStripButton33_Click(object sender, EventArgs e) {
            doundo();
            doundo();
            // Both undo controls are disabled together, so the toolbar button and the menu item
            // stay in step.
            if (Undolist.Count == 0) {
                toolStripButton_UNDO.Enabled = false;
                undoToolStripMenuItem.Enabled = false;
            }
            // The properties panel is rebuilt only while visible, so it reflects the restored
            // state.
            if (panel12.Visible) {
                show_panel_properties();
            }
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e) {
            doundo();
            doundo();
            if (Undolist.Count == 0) {
                undoToolStripMenuItem.Enabled = false;
                toolStripButton_UNDO.Enabled = false;
            }
            if (panel12.Visible) {
                show_panel_properties();
            }
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e) {
            doredo();
            doredo();
            // The redo menu item and toolbar button are disabled together once no redo steps
            // remain.
            if (Redolist.Count == 0) {
                redoToolStripMenuItem.Enabled = false;
                toolStripButton_REDO.Enabled = false;
            }
            if (panel12.Visible) {
                show_panel_properties();
            }
        }
    }
}
