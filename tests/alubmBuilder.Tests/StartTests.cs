/*
 * These tests check the main window's first state and the About dialog that opens from its header
 * title.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using alubmBuilder;
using Xunit;

public class StartTests
{
	[Fact]
	public void MainWindowOpensWithLogoIconAndThreeTabs()
	{
		using (Form1 form = Ui.Open())
		{
			// The logo must load at 74x66, the window icon at 16x16, and there must be exactly
			// three tabs.
			Assert.Equal(new Size(74, 66), Ui.Get<PictureBox>(form, "pictureBox1").Image.Size);
			Assert.Equal(new Size(16, 16), form.Icon.Size);
			Assert.Equal(3, Ui.Get<TabControl>(form, "tabControl").TabCount);
		}
	}

	[Fact]
	public void HeaderTitleOpensAboutAndItsOkButtonClosesIt()
	{
		using (Form1 form = Ui.Open())
		{
			string ok = null;
			// Clicking the title label opens About; the answer records the AcceptButton's text and
			// then accepts the dialog.
			var said = Ui.Answering(() => Ui.Raise(Ui.Get<Label>(form, "txtAppChtTitle"), "Click", EventArgs.Empty),
				about => { ok = about.AcceptButton is Button b ? b.Text : null; Ui.Accept(about); });
			Assert.Contains("1.0.2", Assert.Single(said));
			Assert.Equal("確定", ok);
			// Accepting through that button must leave no About form open.
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is About);
		}
	}
}
