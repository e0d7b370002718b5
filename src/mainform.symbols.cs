/*
 * Rebuilds a palette of single-character buttons in flowLayoutPanel1 whenever comboBox11 changes
 * selection, then frees the buttons it replaced. Each recognised selection, 0 through 18, clears
 * the panel and adds one or more runs of 52 by 50 buttons. Each run takes its characters either
 * from a string literal or from a range of character codes, and shows them in one named font
 * family and size. Every button is wired to the same form-level click, hover and leave handlers,
 * so those handlers can tell buttons apart only by the sender. The handler snapshots the panel's
 * children before clearing and passes that snapshot to DisposeRemoved afterwards, which disposes
 * only the controls that actually left the panel, together with the fonts they owned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Logodesignfinal
{
	public partial class mainform : Form
	{
		/// <summary>
		/// Selection handler for comboBox11. The blocks are separate ifs rather than else-ifs, but
		/// SelectedIndex holds one value, so at most one block runs. An index outside 0..18,
		/// including -1 when nothing is selected, matches no block. In that case the panel is
		/// neither cleared nor refilled, and the earlier buttons stay on screen.
		/// </summary>
		private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Copies the current children into a plain array before any block calls Clear.
			// Controls.Clear only detaches controls from the panel and does not dispose them.
			// Without this snapshot, the replaced buttons and their fonts would be left with no
			// reference from which DisposeRemoved could free them.
			Control[] previous = new Control[this.flowLayoutPanel1.Controls.Count];
			this.flowLayoutPanel1.Controls.CopyTo(previous, 0);
			// Any exception thrown while building a block is swallowed by the empty catch below.
			// The panel then keeps whatever buttons were added before the throw, and execution
			// still falls through to DisposeRemoved.
			try
			{
				// Selection 0 adds four runs: 62 letters and digits, 52 characters with some
				// letters skipped, 15 lowercase letters, then 26 lowercase letters. That is 155
				// buttons in total, each run in its own font.
				if (this.comboBox11.SelectedIndex == 0)
				{
					// Each block clears first, so the new buttons replace the old set rather than
					// being appended to it. The detached buttons still sit in the previous array
					// for disposal.
					this.flowLayoutPanel1.Controls.Clear();
					// The literal runs uppercase, then lowercase, then digits, and the loop adds
					// the buttons in that order. FlowLayoutPanel lays them out in add order.
					string text = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						// The name counter restarts at 0 in every loop, so names repeat inside one
						// panel. Here "Button0" exists four times, once per run. A lookup by Name
						// can therefore match several buttons.
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						// Each button gets its own new Font instance rather than a shared one.
						// That is why DisposeRemoved disposes the font of every removed button
						// separately.
						button.Font = new Font("Ancientry  Design", 25f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						// The button is added to the panel before its handlers are attached. All
						// buttons across all blocks share these three handlers, and only their
						// Text and Font differ.
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// The second run has fewer letters than the first: uppercase C through F and N
					// are left out, as are lowercase l through p. That gives 21 uppercase, 21
					// lowercase and 10 digits, 52 buttons in all.
					text = "ABGHIJKLMOPQRSTUVWXYZabcdefghijkqrstuvwxyz1234567890";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						button.Font = new Font("Nymphette", 20f, FontStyle.Bold);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Only these 15 lowercase letters are shown for this run's font. Letters such
					// as b through g are not in the literal and get no button.
					text = "ahijklmpqtuwxyz";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						button.Font = new Font("Calligraphic Frames Soft Two", 20f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					text = "abcdefghijklmnopqrstuvwxyz";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						button.Font = new Font("Swinging", 20f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 1 shows the 26 uppercase letters three times, each time in a different
				// family, then 8 lowercase letters. That is 86 buttons.
				if (this.comboBox11.SelectedIndex == 1)
				{
					this.flowLayoutPanel1.Controls.Clear();
					string value = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("Decepticon Graffiti", 20f, FontStyle.Regular);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// This loop reuses the same value string as the loop above, so the letter
					// sequence and the names Button0..Button25 repeat. Only the font family and
					// size differ, 30 here instead of 20.
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("CircleMixes", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("Covenant", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// The last run of this block uses a 15-point font, smaller than the 20 and 30
					// used by the runs before it, while the button size stays 52 by 50.
					string text = "abcdefgh";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						button.Font = new Font("ap_hearts", 15f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 2 adds 26 + 26 uppercase buttons and then 36 + 36 buttons for
				// lowercase letters and digits, 124 in all.
				if (this.comboBox11.SelectedIndex == 2)
				{
					this.flowLayoutPanel1.Controls.Clear();
					string value = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						// This is the only font in the file created with FontStyle.Italic. The
						// other calls use the regular style, except the bold one in selection 0.
						button.Font = new Font("DingsbumsBats", 30f, FontStyle.Italic);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("F&T_BasicShapes1", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Here the digits follow the lowercase letters and start at 0, so each run
					// covers 26 + 10 = 36 characters.
					string text = "abcdefghijklmnopqrstuvwxyz0123456789";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						button.Font = new Font("ST Klinzhai", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// The same 36-character string is shown a second time in another family, which
					// doubles the names Button0..Button35 in the panel.
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						button.Font = new Font("ZapfDingbats BT", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 3 repeats the 26 uppercase letters in eight different families, adding
				// 8 × 26 = 208 buttons. That is the largest literal-driven block in the file.
				if (this.comboBox11.SelectedIndex == 3)
				{
					this.flowLayoutPanel1.Controls.Clear();
					string value = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("Bazaronite", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("Alice", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("Budmo Jiggler", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("CoffeeTin", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("BLiNG RiNG", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("square kids", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("Wild West Shadow", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("BPmolecules", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 4 builds its buttons from numeric character-code ranges rather than
				// literals. Each loop bound is exclusive at the top, so "i = 52; i < 125" covers
				// codes 52 through 124, which is 73 buttons. Across the ten loops, the block adds
				// 1 + 73 + 2 + 96 buttons in one family and 5 + 25 + 2 + 43 + 3 + 64 buttons in
				// another, 314 in total.
				if (this.comboBox11.SelectedIndex == 4)
				{
					this.flowLayoutPanel1.Controls.Clear();
					// The range 37 up to 38 yields a single button, for code 37 only.
					for (int i = 37; i < 38; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						// In the code-range loops the name carries the character code rather than
						// a counter, for example "Button52". Names still collide across loops
						// whose ranges overlap, such as 52..63 in the first family and 39..63 in
						// the second.
						button.Name = "Button" + i.ToString();
						// The int is cast straight to a char, so the button shows the character
						// whose UTF-16 code equals i. For i = 52 the text is the one-character
						// string with code 52, drawn in the font set two lines below.
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings", 25f);
						button.ForeColor = SystemColors.HotTrack;
						button.BackColor = Color.White;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// This run and the one above use 25-point text, while every later run in this
					// block uses 30 points.
					for (int i = 52; i < 125; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings", 25f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 142 and 143, two buttons. The range is half-open, so 144 is excluded.
					for (int i = 142; i < 144; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 160 through 255, 96 buttons. This is the widest range in this block
					// and reaches the top of the single-byte range.
					for (int i = 160; i < 256; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// From here on the same range-loop pattern switches to a second font family.
					// It starts again at low codes, 33 through 37, five buttons.
					for (int i = 33; i < 38; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 39 through 63, 25 buttons. Code 38 falls between this range and the
					// one above and is not shown.
					for (int i = 39; i < 64; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 74 and 75 only.
					for (int i = 74; i < 76; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 83 through 125, 43 buttons.
					for (int i = 83; i < 126; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 141 through 143, three buttons.
					for (int i = 141; i < 144; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 192 through 255, 64 buttons, which ends this block.
					for (int i = 192; i < 256; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 5 uses five code ranges across two families: 86 + 81 buttons in the
				// first, then 5 + 88 + 76 in the second, 336 in all.
				if (this.comboBox11.SelectedIndex == 5)
				{
					this.flowLayoutPanel1.Controls.Clear();
					// Codes 39 through 124, 86 buttons.
					for (int i = 39; i < 125; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings 2", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 161 through 241, 81 buttons.
					for (int i = 161; i < 242; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings 2", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// The family changes here. Codes 33 through 37 give five buttons.
					for (int i = 33; i < 38; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings 3", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 39 through 126, 88 buttons. This upper bound is two higher than in the
					// similar loop at the start of this block.
					for (int i = 39; i < 127; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings 3", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 159 through 234, 76 buttons.
					for (int i = 159; i < 235; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings 3", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 6 mixes two code ranges, 6 and 4 buttons in two families, with a
				// 20-character literal in a third family, 30 buttons in all.
				if (this.comboBox11.SelectedIndex == 6)
				{
					this.flowLayoutPanel1.Controls.Clear();
					// Codes 164 through 169, six buttons.
					for (int i = 164; i < 170; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 33 through 36, four buttons. The bound 37 is excluded.
					for (int i = 33; i < 37; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings 2", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// This literal leaves out a, h, i, t and y so that only the listed letters get
					// buttons. It has 20 characters.
					string text = "bcdefgjklmnopqrsuvwx";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						button.Font = new Font("Books", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 7 adds 10 uppercase letters, A to J, in one family, then 25 in
				// another.
				if (this.comboBox11.SelectedIndex == 7)
				{
					this.flowLayoutPanel1.Controls.Clear();
					string text = "ABCDEFGHIJ";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						button.Font = new Font("Destinys Teddbear Dings Two", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// This literal skips K, so it holds 25 letters rather than 26.
					string value = "ABCDEFGHIJLMNOPQRSTUVWXYZ";
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("KiddieClip 2", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 8 adds 12 buttons and then 18 more, each run in its own family and
				// size, 25 and then 22 points.
				if (this.comboBox11.SelectedIndex == 8)
				{
					this.flowLayoutPanel1.Controls.Clear();
					// Characters may appear in any order and case. Here "S" comes before "J", and
					// both "T" and "t" are present, each making its own button.
					string text = "ABCDEFGHSJTt";
					// This loop uses the names button2 and j rather than button and i. The
					// construction is otherwise identical to the other loops.
					for (int j = 0; j < text.Length; j++)
					{
						Button button2 = new Button();
						button2.Size = new Size(52, 50);
						button2.Name = "Button" + j.ToString();
						button2.Text = text[j].ToString();
						button2.Font = new Font("Webdings", 25f);
						button2.ForeColor = SystemColors.HotTrack;
						button2.BackColor = Color.White;
						button2.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button2);
						button2.Click += this.button_click;
						button2.MouseHover += this.b3_MouseHover;
						button2.MouseLeave += this.b3_MouseLeave;
					}
					// "X" appears twice in this literal, so the panel gets two identical buttons
					// for it, named Button5 and Button11.
					string value = "LORTUXDEMPVXdfiktu";
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("wmtransport1", 22f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 9 adds 62 buttons, uppercase, lowercase and then digits starting at 0,
				// all in one family.
				if (this.comboBox11.SelectedIndex == 9)
				{
					this.flowLayoutPanel1.Controls.Clear();
					string value = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
					for (int i = 0; i < value.Length; i++)
					{
						// Here Font is assigned last, after the colours. The property order makes
						// no difference to the resulting button.
						Button button3 = new Button();
						button3.Size = new Size(52, 50);
						button3.Name = "Button" + i.ToString();
						button3.Text = value[i].ToString();
						button3.FlatStyle = FlatStyle.Standard;
						button3.BackColor = Color.White;
						button3.ForeColor = SystemColors.HotTrack;
						button3.Font = new Font("XmasDings", 30f);
						this.flowLayoutPanel1.Controls.Add(button3);
						button3.Click += this.button_click;
						button3.MouseHover += this.b3_MouseHover;
						button3.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 10 combines four short code ranges across three families: 5 + 7 + 4 +
				// 2 = 18 buttons.
				if (this.comboBox11.SelectedIndex == 10)
				{
					this.flowLayoutPanel1.Controls.Clear();
					// Codes 40 through 44, five buttons.
					for (int i = 40; i < 45; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 197 through 203, seven buttons. The ranges in this block are not in
					// ascending order, and the panel shows them in the order the loops run.
					for (int i = 197; i < 204; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 85 through 88, four buttons, added after the higher range above.
					for (int i = 85; i < 89; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 39 and 40, two buttons in a third family. Code 40 also appears in the
					// first loop of this block, but in a different family.
					for (int i = 39; i < 41; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Wingdings 2", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 11 adds 11 literal buttons at 20 points, then 6 code-range buttons at
				// 30 points.
				if (this.comboBox11.SelectedIndex == 11)
				{
					this.flowLayoutPanel1.Controls.Clear();
					// Only these 11 letters are included; the letters between are omitted.
					string text = "efghnqrstuv";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						button.Font = new Font("wmfood2", 20f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 226 through 231, six buttons.
					for (int i = 226; i < 232; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 12 adds one run of 18 uppercase buttons.
				if (this.comboBox11.SelectedIndex == 12)
				{
					this.flowLayoutPanel1.Controls.Clear();
					// H, L and Q are missing from this literal, so it holds 18 characters.
					string text = "ABCDEFGIJKMNOPRSTU";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.BackColor = Color.White;
						button.FlatStyle = FlatStyle.Standard;
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						button.ForeColor = SystemColors.HotTrack;
						button.Text = text[i].ToString();
						button.Font = new Font("Moolah", 30f);
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 13 adds 38 literal buttons and then 17 code-range buttons, 55 in all.
				if (this.comboBox11.SelectedIndex == 13)
				{
					this.flowLayoutPanel1.Controls.Clear();
					// Digits here run 1 through 9 with no 0, followed by three lowercase letters:
					// 26 + 9 + 3 = 38 buttons.
					string text = "ABCDEFGHIJKLMNOPQRSTUVWXYZ123456789abc";
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.BackColor = Color.White;
						button.FlatStyle = FlatStyle.Standard;
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						button.ForeColor = SystemColors.HotTrack;
						button.Text = text[i].ToString();
						button.Font = new Font("musical instrument", 30f);
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Codes 174 through 190, 17 buttons.
					for (int i = 174; i < 191; i++)
					{
						Button button = new Button();
						button.Size = new Size(52, 50);
						button.Name = "Button" + i.ToString();
						char c = (char)i;
						button.Text = c.ToString();
						button.Font = new Font("Webdings", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 14 adds three runs, 62 + 20 + 62 = 144 buttons, each run in its own
				// family.
				if (this.comboBox11.SelectedIndex == 14)
				{
					this.flowLayoutPanel1.Controls.Clear();
					string text = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
					// The digits in this literal start at 0. The third run's literal ends its
					// digits with 0 instead, so the two full runs list the same characters in a
					// different order.
					for (int i = 0; i < text.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = text[i].ToString();
						button.Font = new Font("WWSpringTime", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Only A through T, 20 letters, for this family.
					string value = "ABCDEFGHIJKLMNOPQRST";
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("JI Nature Bats", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// This literal puts 0 after 9, unlike the first run of this block.
					string value2 = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890";
					for (int i = 0; i < value2.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value2[i].ToString();
						button.Font = new Font("animal", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 15 adds 48 buttons and then 16.
				if (this.comboBox11.SelectedIndex == 15)
				{
					this.flowLayoutPanel1.Controls.Clear();
					// Uppercase stops at V here, giving 22 uppercase and 26 lowercase letters, 48
					// in all.
					string value = "ABCDEFGHIJKLMNOPQRSTUVabcdefghijklmnopqrstuvwxyz";
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("Athlete", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Only A through P, 16 letters.
					string value2 = "ABCDEFGHIJKLMNOP";
					for (int i = 0; i < value2.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value2[i].ToString();
						button.Font = new Font("Sports 1", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 16 shows A through L twice, 12 buttons per family, 24 in all.
				if (this.comboBox11.SelectedIndex == 16)
				{
					this.flowLayoutPanel1.Controls.Clear();
					string value = "ABCDEFGHIJKL";
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("Entertainment 1", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Same string as the loop above, so the names Button0..Button11 each occur
					// twice in the panel.
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("Eyes", 30f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 17 adds one run of 24 lowercase buttons at 20 points.
				if (this.comboBox11.SelectedIndex == 17)
				{
					this.flowLayoutPanel1.Controls.Clear();
					// The literal omits r and z, so it has 24 characters.
					string value = "abcdefghijklmnopqstuvwxy";
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("Flags", 20f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
				// Selection 18 adds 26 uppercase buttons and then two runs of 25 lowercase
				// buttons, 76 in all, every run at 20 points.
				if (this.comboBox11.SelectedIndex == 18)
				{
					this.flowLayoutPanel1.Controls.Clear();
					string value = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
					for (int i = 0; i < value.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value[i].ToString();
						button.Font = new Font("2TheLeft Dingbats", 20f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// This literal omits r, giving 25 letters. It is reused unchanged by the next
					// loop.
					string value2 = "abcdefghijklmnopqstuvwxyz";
					for (int i = 0; i < value2.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value2[i].ToString();
						button.Font = new Font("ButtonButton AOE", 20f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
					// Second pass over the same 25 letters in another family, which repeats the
					// names Button0..Button24.
					for (int i = 0; i < value2.Length; i++)
					{
						Button button = new Button();
						button.Name = "Button" + i.ToString();
						button.Size = new Size(52, 50);
						button.Text = value2[i].ToString();
						button.Font = new Font("Junari Claws", 20f);
						button.BackColor = Color.White;
						button.ForeColor = SystemColors.HotTrack;
						button.FlatStyle = FlatStyle.Standard;
						this.flowLayoutPanel1.Controls.Add(button);
						button.Click += this.button_click;
						button.MouseHover += this.b3_MouseHover;
						button.MouseLeave += this.b3_MouseLeave;
					}
				}
			}
			catch
			{
			}
			// This runs whether the block finished, threw part way through, or never ran.
			// DisposeRemoved itself decides which snapshot entries to free, so an unmatched
			// selection frees nothing.
			mainform.DisposeRemoved(previous);
		}

		/// <summary>
		/// Disposes the controls in the given array that no longer have a parent, plus each one's
		/// font. It works with the snapshot taken by the selection handler: controls that were
		/// cleared from the panel are detached and get freed, while controls still on screen are
		/// left alone.
		/// </summary>
		private static void DisposeRemoved(Control[] controls)
		{
			// The array comes from Controls.CopyTo, so it holds one non-null entry per child that
			// existed at snapshot time. An empty panel gives an empty array and the loop does
			// nothing.
			foreach (Control control in controls)
			{
				// A null Parent marks a control that Clear detached. If no block ran, every
				// snapshot control is still parented and is skipped, so nothing visible is ever
				// disposed here.
				if (control.Parent == null)
				{
					// The font reference is read before Dispose so that it is already in hand when
					// the font is freed after the control.
					Font font = control.Font;
					control.Dispose();
					// Control.DefaultFont is the shared font that controls without their own font
					// fall back to. Disposing it would affect every such control in the
					// application, so it is skipped. The buttons built above each received a new
					// Font, so those fonts are always disposed.
					if (!object.ReferenceEquals(font, Control.DefaultFont))
					{
						font.Dispose();
					}
				}
			}
		}
	}
}
