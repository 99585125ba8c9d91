/*
 * These tests check the photo list step. Dragged files are accepted and added in drop order, and
 * the count label follows. Selected items can be removed, or the whole list cleared. Selecting an
 * item previews it, or shows a message for a file that is not an image. The Next buttons move
 * between tabs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using alubmBuilder;
using Xunit;

public class PhotoListTests
{
	[Fact]
	public void DraggedFilesAreAcceptedAndDroppedOnTheList()
	{
		using (Form1 form = Ui.Open())
		{
			ListBox list = Ui.Get<ListBox>(form, "fileList");
			// Only FileDrop data is accepted on DragEnter, with effect All; plain text gets None.
			DragEventArgs files = Ui.Drag(new DataObject(DataFormats.FileDrop, new[] { "/pics/a.jpg" }));
			DragEventArgs text = Ui.Drag(new DataObject(DataFormats.Text, "a.jpg"));
			Ui.Raise(list, "DragEnter", files);
			Ui.Raise(list, "DragEnter", text);
			Assert.Equal(DragDropEffects.All, files.Effect);
			Assert.Equal(DragDropEffects.None, text.Effect);

			// The dropped paths do not need to exist, because dropping only lists them.
			Ui.Drop(form, "/pics/a.jpg", "/pics/b.jpg");
			Assert.Equal(new[] { "/pics/a.jpg", "/pics/b.jpg" }, list.Items.Cast<string>());
			Assert.Equal("2", Ui.Get<Label>(form, "txtFileListCount").Text);
		}
	}

	[Fact]
	public void RemoveTakesOnlyTheSelectedPhotosAndClearEmptiesTheList()
	{
		using (TempDir dir = new TempDir())
		using (Form1 form = Ui.Open())
		{
			string[] photos = new[] { "a.png", "b.png", "c.png", "d.png" }.Select(n => dir.Image(n, 8, 8)).ToArray();
			Ui.Drop(form, photos);
			ListBox list = Ui.Get<ListBox>(form, "fileList");
			// With items 1 and 2 selected, Remove must leave only the first and fourth photos in
			// order. It must also reset the preview label and clear its image.
			list.SetSelected(1, true);
			list.SetSelected(2, true);
			Ui.Get<Button>(form, "delBtn").PerformClick();
			Assert.Equal(new[] { photos[0], photos[3] }, list.Items.Cast<string>());
			Assert.Equal("2", Ui.Get<Label>(form, "txtFileListCount").Text);
			Assert.Equal("預覽", Ui.Get<Label>(form, "txtPreviewLabel").Text);
			Assert.Null(Ui.Get<PictureBox>(form, "previewPictureBox").Image);

			// button1 clears the whole list, and the count label drops to 0.
			Ui.Get<Button>(form, "button1").PerformClick();
			Assert.Empty(list.Items);
			Assert.Equal("0", Ui.Get<Label>(form, "txtFileListCount").Text);
		}
	}

	[Fact]
	public void SelectingAPhotoPreviewsItScaledToThePanelAndANonImageShowsItsMessage()
	{
		using (TempDir dir = new TempDir())
		using (Form1 form = Ui.Open())
		{
			Ui.Drop(form, dir.Image("big.jpg", 400, 300), dir.File("notes.txt", "not an image"));
			ListBox list = Ui.Get<ListBox>(form, "fileList");
			Label label = Ui.Get<Label>(form, "txtPreviewLabel");
			PictureBox preview = Ui.Get<PictureBox>(form, "previewPictureBox");
			list.SetSelected(0, true);
			Assert.Equal("預覽：big.jpg (400x300)", label.Text);
			int height = Ui.Get<Panel>(form, "previewPanel").Height;
			// The 400x300 preview is fitted to the panel's height with its ratio kept, so a
			// 150-pixel-high panel gives 200x150.
			Assert.Equal(new Size(400 * height / 300, height), preview.Size);

			list.SetSelected(1, true);
			// Deselecting the image leaves only notes.txt selected. That gives one message, and
			// the earlier preview and label stay as they were.
			var said = Ui.Answering(() => list.SetSelected(0, false));
			Assert.Equal("您所選取的檔案可能不是圖檔", Assert.Single(said));
			Assert.Equal("預覽：big.jpg (400x300)", label.Text);
			Assert.NotNull(preview.Image);
		}
	}

	[Fact]
	public void EachNextButtonMovesToTheNextTab()
	{
		using (Form1 form = Ui.Open())
		{
			TabControl tabs = Ui.Get<TabControl>(form, "tabControl");
			Ui.Get<Button>(form, "btnTab1Next").PerformClick();
			Assert.Equal(1, tabs.SelectedIndex);
			Ui.Get<Button>(form, "btnTab2Next").PerformClick();
			Assert.Equal(2, tabs.SelectedIndex);
		}
	}
}
