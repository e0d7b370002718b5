/*
 * Handles a click on one of the background thumbnail controls by loading a matching PNG from the
 * bg folder beside the program into either mypanel1 or mypanel4. The use_default and create_own
 * flags pick the target panel, and use_default wins when both are set. The handler first sets
 * bcimage, clears that panel's other style flags and switches it to tiled layout. It then maps the
 * sender's Name, ItemNum_0 to ItemNum_48, to one file name, loads that file and stores its path in
 * imagepath. Finally it copies the thumbnail's own BackgroundImage into image1, resets brightness,
 * contrast, saturation and hue to fixed values, and invalidates the panel so it repaints; any
 * exception inside the try is swallowed.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using iTextSharp;
using iTextSharp.text;
using RulerControl;
namespace Logodesignfinal
{
	public partial class Template : System.Windows.Forms.Form
	{
		//main mouseclick on various background images
		private void shapes_mouseclick(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			// The sender must be a Control, because this cast sits before the try and any other
			// sender type throws InvalidCastException out of the handler. A null sender passes the
			// cast and only fails at the first a.Name read inside the try, where the empty catch
			// swallows it.
			Control a = (Control)sender;

			// use_default is tested first, so mypanel1 is the target when both flags are true.
			// When neither flag is true, nothing is reset here and no file is loaded below,
			// although the final step still updates mypanel4.
			if(use_default)
			{
				// These lines clear styleyes, UseGradient and solidbrush and set bcimage, so only
				// the image flag stays on. Because imagepath is nulled before the load, a failed
				// load below leaves it null rather than holding the previous file's path.
				mypanel1.styleyes = false;
				mypanel1.UseGradient = false;
				mypanel1.solidbrush =false;
				mypanel1.bcimage = true;
				mypanel1.imagepath = null;
				// Tile repeats the image across the panel at its natural size instead of
				// stretching it. The layout is set even if the load below fails.
				mypanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
			}
            else if(create_own)
			{
				// This is the same reset applied to mypanel4. It is reached only when use_default
				// is false and create_own is true.
				mypanel4.styleyes = false;
				mypanel4.UseGradient = false;
				mypanel4.solidbrush = false;
				mypanel4.bcimage = true;
				mypanel4.imagepath = null;
				mypanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
			}
			// Everything from here on sits inside one try whose catch is empty. Image.FromFile
			// throws FileNotFoundException for a missing file and OutOfMemoryException for a file
			// GDI+ cannot decode. Either exception skips the rest of the handler, including the
			// image1 and adjustment reset at the end, and the user sees no message while the flag
			// reset above stays in effect.
			try
			{
				// get appliaction path
				string exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
				
				//set images in preview panel

				if(a.Name=="ItemNum_0")
				{
					// The path is resolved against the folder of the executing assembly, not the
					// working directory, so the bg folder must sit beside the program file.
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// ItemNum_0 is one of only two names whose file number is not the item number
					// plus ten: it loads bg1.png rather than bg10.png. The other exception is
					// ItemNum_10, which loads bg2.png.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg1.png");
					
					// The target panel is chosen again with the same flags as at the top. The
					// loaded file therefore goes to the panel whose flags were just reset.
					if(use_default)
					{
					// Image.FromFile keeps the file open until the Image is disposed, so the PNG
					// stays locked on disk while the panel holds it.
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					// imagepath holds the full path of the file, while BackgroundImage holds the
					// decoded bitmap. Both are set together here, so after a successful load they
					// describe the same file.
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					// In create_own mode mypanel4 receives the image and its path, and mypanel1 is
					// left exactly as it was.
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				// Each name check is a separate if rather than an else if, so all 49 comparisons
				// run on every click. Because the names are distinct, at most one block matches.
				// The == comparison is ordinal and case-sensitive, so a control named itemnum_1
				// matches no block.
				if(a.Name=="ItemNum_1")
				{
					// exepath is recomputed in every block to the same value set before the first
					// check. Which block runs therefore has no effect on the folder used.
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// From ItemNum_1 to ItemNum_9 the file number is the item number plus ten. For
					// example, ItemNum_1 gives 1 + 10 = 11, so bg11.png, and ItemNum_9 gives
					// bg19.png.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg11.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					// Only one of these two assignments runs per click, so each click creates a
					// single Image from the file.
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_2")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg12.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_3")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg13.png");
					
					if(use_default)
					{
					// If FromFile throws here, the assignment does not happen and the panel keeps
					// the BackgroundImage from the previous pick. imagepath, however, is already
					// null from the reset at the top.
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_4")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg14.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_5")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg15.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_6")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg16.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_7")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg17.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_8")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg18.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_9")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// bg19.png ends the first run of files. No name in this handler loads
					// bg10.png, bg20.png, or any of bg3.png to bg9.png.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg19.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_10")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// ItemNum_10 breaks the plus-ten rule: it loads bg2.png, not bg20.png, in the
					// same way that ItemNum_0 loads bg1.png.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg2.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_11")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// From ItemNum_11 onward the plus-ten rule holds for every block. ItemNum_11
					// gives bg21.png, and the last block, ItemNum_48, gives bg58.png.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg21.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_12")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg22.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_13")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg23.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_14")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg24.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_15")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// Worked example: ItemNum_15 gives 15 + 10 = 25, so the file read is
					// bg\bg25.png under the program folder.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg25.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_16")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg26.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_17")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg27.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_18")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg28.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_19")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg29.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_20")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// Item and file numbers stay ten apart through this stretch. ItemNum_20 loads
					// bg30.png and ItemNum_29 loads bg39.png.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg30.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_21")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg31.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_22")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// ItemNum_22 gives 22 + 10 = 32, so the file is bg32.png.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg32.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_23")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg33.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_24")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg34.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_25")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg35.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_26")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg36.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_27")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg37.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_28")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg38.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_29")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg39.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_30")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// ItemNum_30 gives bg40.png. The same offset continues unchanged to the end of
					// the list.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg40.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_31")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg41.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_32")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg42.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_33")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg43.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_34")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg44.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_35")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg45.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_36")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg46.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_37")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg47.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_38")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg48.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_39")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg49.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_40")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// ItemNum_40 gives 40 + 10 = 50, so the file is bg50.png.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg50.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_41")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg51.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_42")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg52.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_43")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg53.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_44")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg54.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_45")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg55.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_46")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg56.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_47")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg57.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}
				if(a.Name=="ItemNum_48")
				{
					exepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					// ItemNum_48 is the highest name handled. A thumbnail named ItemNum_49, or any
					// other name, loads no file. It still falls through to the image1 step after
					// this block, so its own BackgroundImage is shown in image1 while imagepath
					// stays null.
					string imagfilepath = System.IO.Path.Combine(exepath, "bg", "bg58.png");
					
					if(use_default)
					{
					mypanel1.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel1.imagepath = imagfilepath;
					}
					else if(create_own)
					{
					mypanel4.BackgroundImage = System.Drawing.Image.FromFile(imagfilepath);
					mypanel4.imagepath = imagfilepath;
					}
				}

				// use_default picks mypanel1. The else below has no create_own test, so whenever
				// use_default is false, mypanel4 receives image1 and the reset. This happens even
				// if create_own is also false and no file was loaded above.
				if(use_default)
				{
				// image1 is taken from the clicked control's own BackgroundImage, which is a
				// different object from the Image just loaded from the file. A sender with no
				// background image sets image1 to null.
				mypanel1.image1 = a.BackgroundImage;
				// Brightness, contrast, saturation and hue are written with these fixed values on
				// every pick. Any adjustment made to the previous background is therefore
				// discarded when a new background is chosen.
				mypanel1.brightness =0;mypanel1.contrast=20;mypanel1.saturation=100;mypanel1.hue=0;					
				// Invalidate only queues a repaint. The panel redraws on a later paint message,
				// after this handler has returned.
				mypanel1.Invalidate();
				}
                else
                {
				// This is the mypanel4 counterpart of the step above. It uses the same source, the
				// clicked control's BackgroundImage, rather than the loaded file.
				mypanel4.image1 = a.BackgroundImage;
				// These are the same fixed starting values used for mypanel1, so both panels begin
				// from identical adjustments after a pick.
				mypanel4.brightness =0;mypanel4.contrast=20;mypanel4.saturation=100;mypanel4.hue=0;					
				// This queues the mypanel4 repaint, which draws whatever its paint code does with
				// the new image1 and the reset values.
				mypanel4.Invalidate();
				}

			}
			catch
			{
			}

			
		}
	}
}
