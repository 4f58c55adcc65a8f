/*
 * Drives the program's windows through xUnit tests as a user would: it types into boxes and picks
 * list items by reaching private fields through reflection, clicks buttons and menu items, and
 * compares the HTML files written with exact expected text. Answer runs an action while a timer
 * finds each new window the action opens, such as message boxes, the link page, the Save dialog
 * and its overwrite prompt, and hands it to the next scripted answer. OpenMain and FillMain build
 * on Answer to reach a main window with known inputs, so the save and preview tests share the Body
 * fragment. Each test starts in a fresh temp folder set as the working directory, which relative
 * paths like "test/test.html" depend on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms and the working directory are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace htmlbookmaker.Tests
{
	public class JobTests : IDisposable
	{
		/// <summary>
		/// Fixed path under the system temp folder, shared by every test.
		/// </summary>
		private static readonly string dir = Path.Combine(Path.GetTempPath(), "htmlbookmaker-tests");

		/// <summary>
		/// One folder, made anew for each test and kept after it: Mono's Save dialog opens in the
		/// folder it last used and hangs when that folder is gone.
		/// </summary>
		public JobTests()
		{
			// The old folder is removed before a test rather than after, so it always exists once
			// a test has run.
			if (Directory.Exists(dir))
				Directory.Delete(dir, true);
			// The "test" subfolder is where the preview file is expected, relative to the working
			// directory set next.
			Directory.CreateDirectory(Path.Combine(dir, "test"));
			Directory.SetCurrentDirectory(dir);
		}

		public void Dispose()
		{
			// Only windows of the program's namespace are disposed. The list is copied first
			// because disposing a form removes it from OpenForms while it is being walked.
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace == "htmlbookmaker").ToList())
				form.Dispose();
		}

		/// <summary>
		/// Reads a private instance field by name. A misspelt name makes GetField return null and
		/// the call fail, and a wrong T fails the cast.
		/// </summary>
		private static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		private static IEnumerable<Control> All(Control parent)
		{
			// Yields each control followed by all its descendants, so buttons and combo boxes
			// nested inside a dialog's panels can be found.
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		/// <summary>
		/// Runs act; each window that it opens is handed to the next answer, as a user would
		/// answer it. A window left open or not expected is closed and fails the test.
		/// </summary>
		private static void Answer(Action act, params Action<Form>[] answers)
		{
			// Windows already open before act are never treated as answers.
			List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
			Form answered = null;
			List<string> errors = new List<string>();
			int next = 0;
			// A Windows Forms timer ticks on the UI thread, so it keeps firing while act is
			// blocked inside a modal window's message loop.
			Timer timer = new Timer { Interval = 300 };
			timer.Tick += delegate
			{
				// A window that the last one opened, as the Save dialog opens its overwrite prompt,
				// is answered first.
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !seen.Contains(f));
				// No new window, yet the last answered one is still visible: its answer did not
				// close it, so it is closed here to let act return.
				if (dialog == null && answered != null && answered.Visible)
				{
					errors.Add("still open: " + answered.Text);
					answered.Close();
				}
				answered = null;
				if (dialog == null)
					return;
				// Marked as seen so the same window is not answered twice on later ticks.
				seen.Add(dialog);
				answered = dialog;
				try
				{
					// A window beyond the answers given makes the index run past the array; that
					// is caught below, recorded as an error and the window is closed.
					answers[next++](dialog);
				}
				catch (Exception e)
				{
					errors.Add("at " + dialog.Text + ": " + e.Message);
					dialog.Close();
				}
			};
			timer.Start();
			try
			{
				act();
			}
			finally
			{
				// Disposed in finally so the timer stops even when act throws.
				timer.Dispose();
			}
			Assert.Empty(errors);
			// Every answer must have been used. For example, SaveAs then Press("OK") needs two
			// windows, so next must reach 2.
			Assert.Equal(answers.Length, next);
		}

		private static Action<Form> SaveAs(string path)
		{
			return dialog =>
			{
				// The file name box is taken to be the first combo box whose text is empty.
				All(dialog).OfType<ComboBox>().First(c => c.Text == "").Text = path;
				// Clicked after this tick, so the timer can answer a prompt that the click opens.
				dialog.BeginInvoke((MethodInvoker)All(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick);
			};
		}

		/// <summary>
		/// Answers a window with its button of this text: "Cancel" in the Save dialog, "OK" in
		/// the prompt that asks whether to overwrite the file chosen.
		/// </summary>
		private static Action<Form> Press(string text)
		{
			// With no button of that text, First throws, and Answer records that as an error for
			// this window.
			return dialog => All(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
		}

		/// <summary>
		/// Shows the main window as Main does; its Load opens the link page, modal while the main
		/// window is hidden, and the link page's Close answers it.
		/// </summary>
		private static Form1 OpenMain()
		{
			Form1 main = new Form1();
			Answer(main.Show, page =>
			{
				Assert.True(page is Form4 && !main.Visible);
				// button3 is the link page's Close button; closing it lets the main window's Load
				// finish.
				Get<Button>(page, "button3").PerformClick();
			});
			return main;
		}

		/// <summary>
		/// Types each value into the named box, or picks it in the named list.
		/// </summary>
		private static void Set(Form form, params string[] fieldsAndValues)
		{
			// Names and values alternate, so the array holds pairs. Picking a list item raises the
			// list's selection events, as setting listBox4 does in
			// ChosenColoursShowInTheBodyTextBox.
			for (int i = 0; i < fieldsAndValues.Length; i += 2)
			{
				Control control = Get<Control>(form, fieldsAndValues[i]);
				if (control is ListBox list)
					list.SelectedItem = fieldsAndValues[i + 1];
				else
					control.Text = fieldsAndValues[i + 1];
			}
		}

		private static void Click(Form form, string item)
		{
			Get<MenuItem>(form, item).PerformClick();
		}

		[Fact]
		public void StartShowsLinkPageFirstThenMainWindow()
		{
			// Written before start so the following check shows that opening the main window
			// removes a leftover preview.
			File.WriteAllText("test/test.html", "old preview");
			Form1 main = OpenMain();
			Assert.False(File.Exists("test/test.html"));
			Assert.True(main.Visible);
			Assert.Equal(4, main.Menu.MenuItems.Count);
		}

		[Fact]
		public void AddingLinkWithAnEmptyFieldSaysSoAndAddsNothing()
		{
			Form4 page = new Form4();
			page.Show();
			foreach (string empty in new[] { "textBox3", "textBox4" })
			{
				// Both boxes are filled, then the one named by empty is cleared, so each round has
				// exactly one empty field.
				Set(page, "textBox3", "a.htm", "textBox4", "Home", empty, "");
				string said = null;
				Answer(Get<Button>(page, "button1").PerformClick, box =>
				{
					// The message box's text is read from its private field, then the box is
					// closed by hand.
					said = Get<string>(box, "msgbox_text");
					box.Close();
				});
				Assert.Equal("Fields cant be empty !", said);
				Assert.Empty(Get<ListBox>(page, "listBox4").Items);
				Assert.Empty(Get<ListBox>(page, "listBox5").Items);
			}
		}

		[Fact]
		public void LinkPageSavesEachLinkWithTheAlignmentChosenWhenAdded()
		{
			Form4 page = new Form4();
			page.Show();
			Set(page, "textBox1", "My links", "textBox2", "Favourites", "listBox1", "White", "listBox2", "Red", "listBox3", "4",
				"listBox6", "center", "listBox9", "Verdana", "listBox10", "bold", "listBox11", "12px", "listBox12", "Blue");
			foreach (string[] link in new[] { new[] { "a.htm", "Home", "left" }, new[] { "b.htm", "Next page", "right" } })
			{
				Set(page, "textBox3", link[0], "textBox4", link[1], "listBox7", link[2]);
				Get<Button>(page, "button1").PerformClick();
				// A successful Add clears both input boxes.
				Assert.Equal("", Get<TextBox>(page, "textBox3").Text + Get<TextBox>(page, "textBox4").Text);
			}
			Assert.Equal(new object[] { "a.htm", "b.htm" }, Get<ListBox>(page, "listBox4").Items.Cast<object>());
			Assert.Equal(new object[] { "Home", "Next page" }, Get<ListBox>(page, "listBox5").Items.Cast<object>());

			string path = Path.Combine(dir, "links.html");
			File.WriteAllText(path, "old page");
			// Cancelling the Save dialog must leave the existing file untouched; the second save
			// then answers the overwrite prompt with OK.
			Answer(Get<Button>(page, "button2").PerformClick, Press("Cancel"));
			Assert.Equal("old page", File.ReadAllText(path));
			Answer(Get<Button>(page, "button2").PerformClick, SaveAs(path), Press("OK"));
			// Each paragraph carries the alignment listBox7 had when its link was added, not at
			// save time.
			Assert.Equal("<HTML><HEAD><TITLE>My links</TITLE><style type=\"text/css\"><!--.style1 {font-family: Verdana;font-size: 12px;color: Blue;font-weight: bold;}--></style></HEAD>"
				+ "<BODY bgcolor=White><p align=center><Font color=Red size=4>Favourites</FONT>"
				+ "<p align=\"left\" class=\"style1 \"><strong><a href=\"a.htm\" target=\"_self\" class=\"style1\">Home</a></strong></p><br>\n"
				+ "<p align=\"right\" class=\"style1 \"><strong><a href=\"b.htm\" target=\"_self\" class=\"style1\">Next page</a></strong></p><br>\n"
				+ "</BODY></HTML>" + Environment.NewLine, File.ReadAllText(path));
		}

		private static Form1 FillMain()
		{
			Form1 main = OpenMain();
			// The body text holds "\n", which the saved page turns into "<br>\n" after each line.
			Set(main, "textBox1", "Chapter 1", "textBox2", "Part one", "textBox3", "a.htm", "textBox4", "c.htm", "richTextBox2", "Hello there\nSecond line",
				"listBox1", "Black", "listBox2", "Red", "listBox3", "3", "listBox6", "center", "listBox9", "Verdana", "listBox10", "bold",
				"listBox5", "14px", "listBox4", "Yellow", "listBox7", "right");
			return main;
		}

		/// <summary>
		/// Shared by both save tests: the heading from listBox2, listBox3 and listBox6, then the
		/// body in a div aligned by listBox7.
		/// </summary>
		private const string Body = "</HEAD><BODY bgcolor=Black><p align=center><Font color=Red size=3>Part one</FONT>"
			+ "<div align=\"right\"><span class=\"style1\">Hello there<br>\nSecond line<br>\n</span></div>";

		[Fact]
		public void SaveWritesThePageWithoutBackNextLinks()
		{
			Form1 main = FillMain();
			string path = Path.Combine(dir, "page.html");
			File.WriteAllText(path, "old page");
			Answer(() => Click(main, "menuItem3"), Press("Cancel"));
			Assert.Equal("old page", File.ReadAllText(path));
			Answer(() => Click(main, "menuItem3"), SaveAs(path), Press("OK"));
			Assert.Equal("<HTML><HEAD><TITLE>Chapter 1</TITLE><style type=\"text/css\"><!--.style1 {font-family: Verdana;font-size: 14px;color: Yellow;font-weight: bold;}--></style>"
				+ Body + "</BODY></HTML>" + Environment.NewLine, File.ReadAllText(path));
		}

		[Fact]
		public void SaveWithBackNextLinksAddsThemInBlueStyle2()
		{
			Form1 main = FillMain();
			string path = Path.Combine(dir, "page.html");
			File.WriteAllText(path, "old page");
			// Here textBox3 becomes the Back link and textBox4 the Next link, styled by .style2.
			Answer(() => Click(main, "menuItem9"), SaveAs(path), Press("OK"));
			Assert.Equal("<HTML><HEAD><TITLE>Chapter 1</TITLE><style type=\"text/css\"><!--.style1 {font-family: Verdana;font-size: 14px;color: Yellow;font-weight: bold;} .style2 {color: #0000FF}--></style>"
				+ Body + "<p align=\"right\" class=\"style2 \"><strong><a href=\"a.htm\" target=\"_self\">Back</a>&lt;&lt;&lt;&gt;&gt;<a href=\"c.htm\" target=\"_self\">Next</a></strong></p>"
				+ "</BODY></HTML>" + Environment.NewLine, File.ReadAllText(path));
		}

		[Fact]
		public void PreviewReplacesTheEarlierPreview()
		{
			Form1 main = FillMain();
			foreach (string text in new[] { "First draft", "Second draft" })
			{
				Set(main, "richTextBox2", text);
				// Mono cannot hand the file on to a browser; the code shows its message.
				Answer(() => Click(main, "menuItem23"), box => box.Close());
			}
			string html = File.ReadAllText("test/test.html");
			// One "<HTML>" means the file was replaced, not appended to: "x<HTML>y" splits into
			// two parts, and skipping the first leaves one.
			Assert.Single(html.Split(new[] { "<HTML>" }, StringSplitOptions.None).Skip(1));
			Assert.DoesNotContain("First draft", html);
			Assert.Contains("<span class=\"style1\">Second draft<br>\n</span></div><p align=\"right\" class=\"style3 style4\"><strong><a href=\"a.htm\"", html);
		}

		[Fact]
		public void ChosenColoursShowInTheBodyTextBox()
		{
			Form1 main = OpenMain();
			RichTextBox body = Get<RichTextBox>(main, "richTextBox2");
			// OnMouseUp is protected, so it is invoked by reflection to mimic releasing the mouse
			// over a list.
			MethodInfo mouseUp = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
			object[] release = { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) };
			Set(main, "listBox1", "Blue");
			mouseUp.Invoke(Get<ListBox>(main, "listBox1"), release);
			// ToArgb compares only the colour values, since Color equality also weighs whether a
			// colour is a named one.
			Assert.Equal(Color.Blue.ToArgb(), body.BackColor.ToArgb());
			Set(main, "listBox4", "Red");
			Assert.Equal(Color.Red.ToArgb(), body.ForeColor.ToArgb());
			// ForeColor is reset first so the check after the mouse release shows that the release
			// alone sets it back to red.
			body.ForeColor = Color.Black;
			mouseUp.Invoke(Get<ListBox>(main, "listBox4"), release);
			Assert.Equal(Color.Red.ToArgb(), body.ForeColor.ToArgb());
		}

		[Fact]
		public void CutThenPasteFromEitherMenuPutsTheTextBack()
		{
			Form1 main = OpenMain();
			RichTextBox body = Get<RichTextBox>(main, "richTextBox2");
			body.Text = "Hello there";
			// The first set is the Edit menu, the second the body text box's context menu.
			foreach (string[] items in new[] { new[] { "menuItem17", "menuItem19", "menuItem20" }, new[] { "menuItem24", "menuItem26", "menuItem27" } })
			{
				Click(main, items[0]);
				Click(main, items[1]);
				Assert.Equal("", body.Text);
				Click(main, items[2]);
				// TrimEnd lets a trailing line break left by the paste pass.
				Assert.Equal("Hello there", body.Text.TrimEnd());
			}
		}

		[Fact]
		public void AboutDeletesLeftoverPreviewAndOkClosesIt()
		{
			Form1 main = OpenMain();
			File.WriteAllText("test/test.html", "old preview");
			Answer(() => Click(main, "menuItem14"), about =>
			{
				// By the time the About window shows, the leftover preview must already be gone.
				Assert.True(about is Form2 && !File.Exists("test/test.html"));
				Get<Button>(about, "button1").PerformClick();
			});
		}

		[Fact]
		public void HelpPageShipsInTheProgramFolder()
		{
			// The help page is looked for beside the running test assembly.
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			Assert.Contains("<h1>Help</h1>", File.ReadAllText(Path.Combine(folder, "help", "help.htm")));
		}
	}
}
