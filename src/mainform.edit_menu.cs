using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Resources;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        /// <summary>
        /// The object the reorder commands act on. Null means nothing is selected, and then nothing
        /// is moved.
        /// </summary>
        public System.Windows.Forms.Control selectedcontrol;
#if OTHER_UI // declared with its initializer in mainform.load.cs
        /// <summary>
        /// The canvas whose child controls are reordered. Its Controls collection holds the objects
        /// scanned for tab indices.
        /// </summary>
        public mypanel mainpanel;
#endif
        #region copy objects

        private void copyObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copy();
        }

        private void pasteObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            paste();
        }

        // Delete selected item
        private void deleteObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// Sends the selected object to the bottom of mainpanel's stacking order. Every supported
        /// type runs the same steps. A locked object only gets the unlock message and nothing
        /// moves. Otherwise tab indices are shifted, the object takes the freed index, it is sent
        /// to the back and the panel is repainted. With no selection nothing moves, but undo()
        /// still runs.
        /// </summary>
        private void sendback()
        {

            // Send object back

            if (selectedcontrol != null)
            {
                /* Picture Object */
                if (selectedcontrol is picturebox1)
                {
                    picturebox1 pic1 = (picturebox1)selectedcontrol;
                    // A locked object stays where it is and only the message appears.
                    if (pic1.Locked)
                    {
                        #region Lockstatus
                        MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        #endregion
                    }
                    else
                    {
                        #region Var
                        // The selected object takes this value after the loop.
                        int tab = 0;
                        Control con;
                        #endregion
                        #region calculatetabindex
                        foreach (var item in mainpanel.Controls)
                        {
                            con = (Control)item;
                            // Only controls whose exact type is Label are skipped. Types derived
                            // from Label, and the selected object itself, move up by one. Example:
                            // indices 0, 1 and 2 become 1, 2 and 3, which frees 0 for the selected
                            // object unless a plain Label already holds it.
                            if (con.GetType() != typeof(System.Windows.Forms.Label))
                            {
                                con.TabIndex = con.TabIndex + 1;

                            }
                            if (tab > con.TabIndex)
                            {
                                tab = con.TabIndex;
                            }
                        }
                        #endregion
                        #region sendtoback
                        // TabIndex only sets keyboard focus order. What is drawn underneath is
                        // decided by SendToBack below.
                        selectedcontrol.TabIndex = tab;
                        // This stays after the loop because it reorders mainpanel.Controls, the
                        // collection the loop walks.
                        selectedcontrol.SendToBack();
                        // Repaints the panel so the new stacking shows at once.
                        mainpanel.Invalidate();
                        #endregion
                    }
                }

                // Each type test is a separate if, not an else-if, so an object that matches more
                // than one test is handled once per match.
                if (selectedcontrol is Shape)
                {
                    Shape s1 = (Shape)selectedcontrol;
                    if (s1.Locked)
                    {
                        MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        #region Var
                        int tab = 0;
                        Control con;
                        #endregion
                        #region calculatetabindex
                        foreach (var item in mainpanel.Controls)
                        {
                            con = (Control)item;
                            if (con.GetType() != typeof(System.Windows.Forms.Label))
                            {
                                con.TabIndex = con.TabIndex + 1;

                            }
                            if (tab > con.TabIndex)
                            {
                                tab = con.TabIndex;
                            }
                        }
                        #endregion
                        #region sendtoback
                        selectedcontrol.TabIndex = tab;
                        selectedcontrol.SendToBack();
                        mainpanel.Invalidate();
                        #endregion
                    }
                }

                /* Text Object */
                if (selectedcontrol is OrientedTextLabel)
                {
                    OrientedTextLabel orientedTextLabel = (OrientedTextLabel)selectedcontrol;
                    if (orientedTextLabel.Locked)
                    {
                        #region LockStatus
                        MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        #endregion
                    }
                    else
                    {
                        #region Var
                        int tab = 0;
                        Control con;
                        #endregion
                        #region calculatetabindex
                        foreach (var item in mainpanel.Controls)
                        {
                            con = (Control)item;
                            if (con.GetType() != typeof(System.Windows.Forms.Label))
                            {
                                con.TabIndex = con.TabIndex + 1;

                            }
                            if (tab > con.TabIndex)
                            {
                                tab = con.TabIndex;
                            }
                        }
                        #endregion
                        #region sendtoback
                        selectedcontrol.TabIndex = tab;
                        selectedcontrol.SendToBack();
                        mainpanel.Invalidate();
                        #endregion
                    }
                }
                if (selectedcontrol is labeltransparent)
                {
                    // labeltransparent gets the same lock check and reorder, tested by its own
                    // type apart from OrientedTextLabel.
                    labeltransparent orientedTextLabel = (labeltransparent)selectedcontrol;
                    if (orientedTextLabel.Locked)
                    {
                        #region LockStatus
                        MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        #endregion
                    }
                    else
                    {
                        #region Var
                        int tab = 0;
                        Control con;
                        #endregion
                        #region calculatetabindex
                        foreach (var item in mainpanel.Controls)
                        {
                            con = (Control)item;
                            if (con.GetType() != typeof(System.Windows.Forms.Label))
                            {
                                con.TabIndex = con.TabIndex + 1;

                            }
                            if (tab > con.TabIndex)
                            {
                                tab = con.TabIndex;
                            }
                        }
                        #endregion
                        #region sendtoback
                        selectedcontrol.TabIndex = tab;
                        selectedcontrol.SendToBack();
                        mainpanel.Invalidate();
                        #endregion
                    }
                }

                //Shapes
                if (selectedcontrol is linecontrol)
                {
                    linecontrol l1 = (linecontrol)selectedcontrol;
                    if (l1.Locked)
                    {
                        #region LockStatus
                        MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        #endregion
                    }
                    else
                    {
                        #region Var
                        int tab = 0;
                        Control con;
                        #endregion
                        #region calculatetabindex
                        foreach (var item in mainpanel.Controls)
                        {
                            con = (Control)item;
                            if (con.GetType() != typeof(System.Windows.Forms.Label))
                            {
                                con.TabIndex = con.TabIndex + 1;

                            }
                            if (tab > con.TabIndex)
                            {
                                tab = con.TabIndex;
                            }
                        }
                        #endregion
                        #region sendtoback
                        selectedcontrol.TabIndex = tab;
                        selectedcontrol.SendToBack();
                        mainpanel.Invalidate();
                        #endregion
                    }
                }

                // word arts
                if (selectedcontrol is WordArt)
                {
                    WordArt w1 = (WordArt)selectedcontrol;
                    if (w1.Locked)
                    {
                        #region LockStatus
                        MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        #endregion
                    }
                    else
                    {
                        #region Var
                        int tab = 0;
                        Control con;
                        #endregion
                        #region calculatetabindex
                        foreach (var item in mainpanel.Controls)
                        {
                            con = (Control)item;
                            if (con.GetType() != typeof(System.Windows.Forms.Label))
                            {
                                con.TabIndex = con.TabIndex + 1;

                            }
                            if (tab > con.TabIndex)
                            {
                                tab = con.TabIndex;
                            }
                        }
                        #endregion
                        #region sendtoback
                        selectedcontrol.TabIndex = tab;
                        selectedcontrol.SendToBack();
                        mainpanel.Invalidate();
                        #endregion
                    }
                }

                // Signature Object
                if (selectedcontrol is Signature)
                {
                    Signature s1 = (Signature)selectedcontrol;
                    if (s1.Locked)
                    {
                        #region LockStatus
                        MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        #endregion
                    }
                    else
                    {
                        #region Var
                        int tab = 0;
                        Control con;
                        #endregion
                        #region calculatetabindex
                        foreach (var item in mainpanel.Controls)
                        {
                            con = (Control)item;
                            if (con.GetType() != typeof(System.Windows.Forms.Label))
                            {
                                con.TabIndex = con.TabIndex + 1;

                            }
                            if (tab > con.TabIndex)
                            {
                                tab = con.TabIndex;
                            }
                        }
                        #endregion
                        #region sendtoback
                        selectedcontrol.TabIndex = tab;
                        selectedcontrol.SendToBack();
                        mainpanel.Invalidate();
                        #endregion
                    }
                }
            }
            // This runs after every call, including when nothing was selected or the object was
            // locked.
            undo();

        }

        /// <summary>
        /// Menu entry for sendback().
        /// </summary>
        private void sendBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            sendback();
        }

        /// <summary>
        /// Moves the selected object to the top of mainpanel's stacking order, in the same way as
        /// sendback(), except that the other objects' tab indices are left as they are. The whole
        /// body sits in a try with an empty catch, so any exception, including one from undo(),
        /// ends the command without a message.
        /// </summary>
        private void bringfront()
        {
            // bring front
            try
            {
                if (selectedcontrol != null)
                {
                    /* Picture Object */
                    if (selectedcontrol is picturebox1)
                    {
                        picturebox1 pic1 = (picturebox1)selectedcontrol;
                        if (pic1.Locked)
                        {
                            #region Lockstatus
                            MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            #endregion
                        }
                        else
                        {
                            #region Var
                            // Starting at 1 makes the result at least 2, even on a panel whose
                            // indices are all 0 or 1.
                            int tab = 1;
                            Control con;
                            #endregion
                            #region calculatetabindex
                            foreach (var item in mainpanel.Controls)
                            {
                                con = (Control)item;
                                if (tab < con.TabIndex)
                                {
                                    tab = con.TabIndex;
                                }
                            }
                            // This is one above the highest index found, and that search includes
                            // the selected object's own index. Example: indices 0, 3 and 5 give
                            // tab 6. Running the command again on the same object gives 7.
                            tab++;
                            #endregion
                            #region bringtofront
                            selectedcontrol.TabIndex = tab;
                            // This puts the object first in mainpanel.Controls, which is drawn on
                            // top. The TabIndex set above only affects focus order.
                            selectedcontrol.BringToFront();
                            mainpanel.Invalidate();
                            #endregion
                        }
                    }

                    if (selectedcontrol is Shape)
                    {
                        Shape s1 = (Shape)selectedcontrol;
                        if (s1.Locked)
                        {
                            MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            #region Var
                            int tab = 1;
                            Control con;
                            #endregion
                            #region calculatetabindex
                            foreach (var item in mainpanel.Controls)
                            {
                                con = (Control)item;
                                if (tab < con.TabIndex)
                                {
                                    tab = con.TabIndex;
                                }
                            }
                            tab++;
                            #endregion
                            #region bringtofront
                            selectedcontrol.TabIndex = tab;
                            selectedcontrol.BringToFront();
                            mainpanel.Invalidate();
                            #endregion
                        }
                    }

                    /* Text Object */
                    if (selectedcontrol is OrientedTextLabel)
                    {
                        OrientedTextLabel orientedTextLabel = (OrientedTextLabel)selectedcontrol;
                        if (orientedTextLabel.Locked)
                        {
                            #region LockStatus
                            MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            #endregion
                        }
                        else
                        {
                            #region Var
                            int tab = 1;
                            Control con;
                            #endregion
                            #region calculatetabindex
                            foreach (var item in mainpanel.Controls)
                            {
                                con = (Control)item;
                                if (tab < con.TabIndex)
                                {
                                    tab = con.TabIndex;
                                }
                            }
                            tab++;
                            #endregion
                            #region bringtofront
                            selectedcontrol.TabIndex = tab;
                            selectedcontrol.BringToFront();
                            mainpanel.Invalidate();
                            #endregion
                        }
                    }
                    if (selectedcontrol is labeltransparent)
                    {
                        // labeltransparent gets the same lock check and bring-front steps, tested
                        // by its own type apart from OrientedTextLabel.
                        labeltransparent orientedTextLabel = (labeltransparent)selectedcontrol;
                        if (orientedTextLabel.Locked)
                        {
                            #region LockStatus
                            MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            #endregion
                        }
                        else
                        {
                            #region Var
                            int tab = 1;
                            Control con;
                            #endregion
                            #region calculatetabindex
                            foreach (var item in mainpanel.Controls)
                            {
                                con = (Control)item;
                                if (tab < con.TabIndex)
                                {
                                    tab = con.TabIndex;
                                }
                            }
                            tab++;
                            #endregion
                            #region bringtofront
                            selectedcontrol.TabIndex = tab;
                            selectedcontrol.BringToFront();
                            mainpanel.Invalidate();
                            #endregion
                        }
                    }

                    //Shapes
                    if (selectedcontrol is linecontrol)
                    {
                        linecontrol l1 = (linecontrol)selectedcontrol;
                        if (l1.Locked)
                        {
                            #region LockStatus
                            MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            #endregion
                        }
                        else
                        {
                            #region Var
                            int tab = 1;
                            Control con;
                            #endregion
                            #region calculatetabindex
                            foreach (var item in mainpanel.Controls)
                            {
                                con = (Control)item;
                                if (tab < con.TabIndex)
                                {
                                    tab = con.TabIndex;
                                }
                            }
                            tab++;
                            #endregion
                            #region bringtofront
                            selectedcontrol.TabIndex = tab;
                            selectedcontrol.BringToFront();
                            mainpanel.Invalidate();
                            #endregion
                        }
                    }

                    // word arts
                    if (selectedcontrol is WordArt)
                    {
                        WordArt w1 = (WordArt)selectedcontrol;
                        if (w1.Locked)
                        {
                            #region LockStatus
                            MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            #endregion
                        }
                        else
                        {
                            #region Var
                            int tab = 1;
                            Control con;
                            #endregion
                            #region calculatetabindex
                            foreach (var item in mainpanel.Controls)
                            {
                                con = (Control)item;
                                if (tab < con.TabIndex)
                                {
                                    tab = con.TabIndex;
                                }
                            }
                            tab++;
                            #endregion
                            #region bringtofront
                            selectedcontrol.TabIndex = tab;
                            selectedcontrol.BringToFront();
                            mainpanel.Invalidate();
                            #endregion
                        }
                    }
                    // Signature Object
                    if (selectedcontrol is Signature)
                    {
                        Signature s1 = (Signature)selectedcontrol;
                        if (s1.Locked)
                        {
                            #region LockStatus
                            MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            #endregion
                        }
                        else
                        {
                            #region Var
                            int tab = 1;
                            Control con;
                            #endregion
                            #region calculatetabindex
                            foreach (var item in mainpanel.Controls)
                            {
                                con = (Control)item;
                                if (tab < con.TabIndex)
                                {
                                    tab = con.TabIndex;
                                }
                            }
                            tab++;
                            #endregion
                            #region bringtofront
                            selectedcontrol.TabIndex = tab;
                            selectedcontrol.BringToFront();
                            mainpanel.Invalidate();
                            #endregion
                        }
                    }
                }
                // This is inside the try, so it runs only when no earlier step threw. As in
                // sendback(), it also runs when nothing is selected or the object is locked.
                undo();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Menu entry for bringfront().
        /// </summary>
        private void bringFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bringfront();

        }

        /// <summary>
        /// A second menu entry that calls the same paste() as pasteObjectToolStripMenuItem_Click.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            paste();
        }

        #endregion
    }
}
