/*
 * Drives the main form through its start-up and closing dialogs. Each test gets a form from
 * Ui.Start and ends with Ui.Done unless the form is disposed by the test itself. The closing tests
 * assign Ui.Answer before calling Close, and the lambda picks the reply by the form's type.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Logodesignfinal.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Welcome_dialog_makes_a_visible_canvas_of_the_size_asked()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start(80, 100);
                Assert.Same(m, mainform.staticvar);
                Assert.True(m.mainpanel.Visible);
                // The sizes are taken as millimetres at 96 pixels per inch: 80 × 96 / 25.4 =
                // 302.4, rounded to 302, and 100 × 96 / 25.4 = 377.95, rounded to 378.
                // Originalwidth and Originalheight keep the millimetre values.
                Assert.Equal(new Size((int)System.Math.Round(80 * 96 / 25.4), (int)System.Math.Round(100 * 96 / 25.4)), m.mainpanel.Size);
                Assert.Equal(80, m.mainpanel.Originalwidth);
                Assert.Equal(100, m.mainpanel.Originalheight);
                Assert.True(m.toolStripButton_Save.Enabled);
                Ui.Done(m);
            });
        }
    
        [Fact]
        public void Closing_asks_to_exit_and_shows_the_demo_box()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start(0);
                bool asked = false, demo = false;
                Ui.Answer = f =>
                {
                    // A form of type Exit is the demo box and is closed. Any other form is the
                    // exit question and is answered Yes, so both flags must be set by the time
                    // Close returns.
                    if (f is Exit) { demo = true; Ui.CloseAll(f); }
                    else { asked = true; Ui.Press(f, "Yes"); }
                };
                m.Close();
                Assert.True(asked);
                Assert.True(demo);
                Assert.True(m.IsDisposed);
            });
        }

        [Fact]
        public void Closing_answered_No_keeps_the_window()
        {
            Ui.Run(() =>
            {
                mainform m = Ui.Start(0);
                Ui.Answer = f => Ui.Press(f, "No");
                m.Close();
                // Answering No cancels the close, so the form is still alive and still needs
                // Ui.Done.
                Assert.False(m.IsDisposed);
                Ui.Done(m);
            });
        }
    }
}
