/*
 * These tests drive the folder and album steps of Form1 end to end. Each test writes real images
 * into a TempDir and drops their paths onto the photo list. It fills the form's private fields
 * through Ui and lets Ui.MakeAlbum pump messages until the album's worker thread ends. The text of
 * each dialog that appears is collected, and the tests check those texts and the files under the
 * chosen album folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using alubmBuilder;
using Xunit;

public class AlbumTests
{
	[Fact]
	public void TheChosenFolderGoesIntoTheSavePathBox()
	{
		using (TempDir dir = new TempDir())
		using (Form1 form = Ui.Open())
		{
			Ui.Get<TabControl>(form, "tabControl").SelectedIndex = 2;
			Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog").SelectedPath = dir.Path;
			// The folder dialog is accepted, so the form reads the SelectedPath set above, and
			// exactly one dialog must appear.
			var said = Ui.Answering(() => Ui.Get<Button>(form, "selectPathBth").PerformClick(), Ui.Accept);
			Assert.Single(said);
			Assert.Equal(dir.Path, Ui.Get<TextBox>(form, "txtSavePath").Text);
		}
	}

	[Fact]
	public void MakeAlbumWritesConfigResizedPhotosAndThePages()
	{
		using (TempDir dir = new TempDir())
		using (Form1 form = Ui.Open())
		{
			string small = dir.Image("small.png", 150, 100);
			Ui.Drop(form, dir.Image("big.jpg", 1000, 500), small);
			string album = Directory.CreateDirectory(Path.Combine(dir.Path, "album")).FullName;
			// The embedded double quotes check escaping: the expected config.asp turns each of
			// them into a space, giving "校外 教學 ".
			Ui.Get<TextBox>(form, "txtAlbumTitle").Text = "校外\"教學\"";
			// One row by three columns holds three photos per page, so two photos give page_size =
			// 1 below.
			Ui.Get<NumericUpDown>(form, "intAlbumRow").Value = 1;
			Ui.Get<NumericUpDown>(form, "intAlbumCol").Value = 3;
			Ui.Get<TextBox>(form, "txtSavePath").Text = album;

			var said = Ui.MakeAlbum(form);

			Assert.StartsWith("100% - 相簿製作完成", Assert.Single(said));
			// The list keeps the drop order, and its Dim bound is the last index (1 for two
			// photos); the colours are the form's defaults.
			Assert.Equal(string.Join(Environment.NewLine, new[] {
				"<%",
				"album_title = \"校外 教學 \"",
				"row = 1",
				"col = 3",
				"photo_count = 2",
				"page_size = 1",
				"img_dir = \"images\"",
				"thumb_prefix = \"thumb_\"",
				"fg_color = \"#777777\"",
				"bg_color = \"#FFFFCC\"",
				"link_hover = \"#000000\"",
				"",
				"Dim photo_list( 1)",
				"photo_list(0) = \"big.jpg\"",
				"photo_list(1) = \"small.png\"",
				"%>",
				"" }), File.ReadAllText(Path.Combine(album, "config.asp")));
			string images = Path.Combine(album, "images");
			using (Image thumb = Image.FromFile(Path.Combine(images, "thumb_big.jpg")))
			using (Image view = Image.FromFile(Path.Combine(images, "big.jpg")))
			{
				// The 1000x500 photo is scaled to keep its 2:1 ratio, to 200x100 for the thumbnail
				// and 800x400 for the view copy.
				Assert.Equal(new Size(200, 100), thumb.Size);
				Assert.Equal(new Size(800, 400), view.Size);
			}
			// The 150x100 photo fits both sizes, so both of its copies must be byte for byte the
			// original.
			Assert.Equal(File.ReadAllBytes(small), File.ReadAllBytes(Path.Combine(images, "thumb_small.png")));
			Assert.Equal(File.ReadAllBytes(small), File.ReadAllBytes(Path.Combine(images, "small.png")));
			foreach (string page in new[] { "index.asp", "view.asp", "style.css" })
			{
				// The pages are copied unchanged from the template folder, which is resolved
				// against the working directory.
				Assert.Equal(File.ReadAllText(Path.Combine("template", page)), File.ReadAllText(Path.Combine(album, page)));
			}
		}
	}

	[Fact]
	public void WithoutATitleMakeAlbumShowsItsMessageAndWritesNothing()
	{
		using (TempDir dir = new TempDir())
		using (Form1 form = Ui.Open())
		{
			Ui.Drop(form, dir.Image("a.png", 8, 8));
			string album = Directory.CreateDirectory(Path.Combine(dir.Path, "album")).FullName;
			Ui.Get<TextBox>(form, "txtSavePath").Text = album;

			var said = Ui.MakeAlbum(form);

			// A missing title gives only this message, and the album folder must stay empty.
			Assert.Equal(new[] { "相簿標題尚未輸入" }, said);
			Assert.Empty(Directory.GetFileSystemEntries(album));
		}
	}

	[Fact]
	public void AFailedWriteIsShownAndWhileAnAlbumIsMadeItsButtonIsOffAndItsListIsKept()
	{
		using (TempDir dir = new TempDir())
		using (Form1 form = Ui.Open())
		{
			Ui.Drop(form, dir.File("notes.txt", "not an image"), dir.Image("a.png", 8, 8));
			// This folder is not created yet, so the first run must fail to write.
			string album = Path.Combine(dir.Path, "album");
			Ui.Get<TextBox>(form, "txtAlbumTitle").Text = "校外教學";
			Ui.Get<TextBox>(form, "txtSavePath").Text = album;
			Button make = Ui.Get<Button>(form, "makeAlbumBtn");

			// The chosen folder is gone.
			var said = Ui.MakeAlbum(form);
			Assert.StartsWith("相簿製作失敗", Assert.Single(said));
			// After the failure the button is enabled again, so the second run below can start.
			Assert.True(make.Enabled);

			// While the album is made, its button is off, and the list is cleared while the skipped
			// file's message holds the album half made.
			Directory.CreateDirectory(album);
			bool enabledMeanwhile = true;
			said = Ui.MakeAlbum(form, dialog =>
			{
				// While the skipped file's message is open, the worker is held mid-album, and
				// button1 (which clears the list) is clicked on the UI thread. a.png still being
				// written shows that the running album kept its list.
				form.Invoke((MethodInvoker)(() => Ui.Raise(Ui.Get<Button>(form, "button1"), "Click", EventArgs.Empty)));
				dialog.Close();
			}, () => enabledMeanwhile = make.Enabled);
			// There must be one message for the skipped non-image and one for completion, in that
			// order.
			Assert.Equal(2, said.Count);
			Assert.Contains("notes.txt", said[0]);
			Assert.StartsWith("100% - 相簿製作完成", said[1]);
			Assert.False(enabledMeanwhile);
			Assert.True(make.Enabled);
			Assert.True(File.Exists(Path.Combine(album, "images", "a.png")));
		}
	}
}
