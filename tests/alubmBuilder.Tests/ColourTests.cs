/*
 * These tests check the colour step. Typed hex codes are trimmed and upper-cased, and they
 * recolour the matching swatch and the web preview. An invalid code leaves the colour as it was.
 * Clicking a swatch goes through the colour dialog. The static hex helpers are also checked
 * directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using alubmBuilder;
using Xunit;

public class ColourTests
{
	/// <summary>
	/// Masks off the alpha byte, so Color.Black (ToArgb 0xFF000000) compares as 0.
	/// </summary>
	static int Rgb(Color color)
	{
		return color.ToArgb() & 0xFFFFFF;
	}

	[Fact]
	public void TypedHexCodesAreTidiedAndColourTheSwatchesAndThePreview()
	{
		using (Form1 form = Ui.Open())
		{
			TextBox fontHex = Ui.Get<TextBox>(form, "txtFontColorHex");
			// The surrounding spaces and lower-case letters must be tidied into "#A0B1C2" in the
			// box itself.
			fontHex.Text = " #a0b1c2 ";
			Assert.Equal("#A0B1C2", fontHex.Text);
			Assert.Equal(0xA0B1C2, Rgb(Ui.Get<TextBox>(form, "fontColor").BackColor));
			Assert.Equal(0xA0B1C2, Rgb(Ui.Get<Label>(form, "webPreviewTxt1").ForeColor));

			Ui.Get<TextBox>(form, "txtBgColorHex").Text = " #0a0b0c";
			Assert.Equal(0x0A0B0C, Rgb(Ui.Get<TextBox>(form, "bgColor").BackColor));
			Assert.Equal(0x0A0B0C, Rgb(Ui.Get<Panel>(form, "webPreviewPanel").BackColor));

			Ui.Get<TextBox>(form, "txtLinkHoverHex").Text = "#ff0000 ";
			Assert.Equal(0xFF0000, Rgb(Ui.Get<TextBox>(form, "linkHoverColor").BackColor));

			Label link = Ui.Get<Label>(form, "webPreviewTxt2");
			// The link label starts with the font colour, takes the hover colour on MouseHover,
			// and gets the font colour back on MouseLeave.
			Assert.Equal(0xA0B1C2, Rgb(link.ForeColor));
			Ui.Raise(link, "MouseHover", EventArgs.Empty);
			Assert.Equal(0xFF0000, Rgb(link.ForeColor));
			Ui.Raise(link, "MouseLeave", EventArgs.Empty);
			Assert.Equal(0xA0B1C2, Rgb(link.ForeColor));
		}
	}

	[Fact]
	public void ACharacterOutsideHexShowsTheMessageAndKeepsTheColour()
	{
		using (Form1 form = Ui.Open())
		{
			// 'G' is not a hex digit, so one message appears and the swatch keeps the default
			// 0x777777.
			var said = Ui.Answering(() => Ui.Get<TextBox>(form, "txtFontColorHex").Text = "#12G456");
			Assert.StartsWith("勿輸入0~9,A~F以外的字", Assert.Single(said));
			Assert.Equal(0x777777, Rgb(Ui.Get<TextBox>(form, "fontColor").BackColor));
		}
	}

	[Fact]
	public void ASwatchOpensTheColourDialogAndOkSetsTheSwatchAndItsHexBox()
	{
		using (Form1 form = Ui.Open())
		{
			TextBox swatch = Ui.Get<TextBox>(form, "fontColor");
			// The dialog opens on black, its default colour.
			var said = Ui.Answering(() => Ui.Raise(swatch, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)), Ui.Accept);
			Assert.Single(said);
			Assert.Equal(Color.Black.ToArgb(), swatch.BackColor.ToArgb());
			Assert.Equal("#000000", Ui.Get<TextBox>(form, "txtFontColorHex").Text);
		}
	}

	[Fact]
	public void HexHelpersConvertBothWays()
	{
		// HexToInt ignores case ("1f" is 31) and returns 0 when it meets a non-hex character such
		// as "G1".
		Assert.Equal(31, Form1.HexToInt("1f"));
		Assert.Equal(0, Form1.HexToInt("0"));
		Assert.Equal(0, Form1.HexToInt("G1"));
		// 3615 is 0xE1F. The optional width pads with zeros, so 12 with width 2 gives "0C".
		Assert.Equal("E1F", Form1.IntToHex(3615));
		Assert.Equal("0", Form1.IntToHex(0));
		Assert.Equal("0C", Form1.IntToHex(12, 2));
		Assert.Equal("FF", Form1.IntToHex(255, 2));
	}
}
