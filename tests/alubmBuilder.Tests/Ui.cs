using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using alubmBuilder;

/// <summary>
/// Drives Form1 as a user does: its own controls and handlers, with every dialog that they open
/// answered from another thread, as it blocks the thread that opened it.
/// </summary>
static class Ui
{
	const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

	public static Form1 Open()
	{
		Form1 form = new Form1();
		form.Show();
		Application.DoEvents();
		return form;
	}

	public static T Get<T>(Form1 form, string field)
	{
		return (T)typeof(Form1).GetField(field, Hidden).GetValue(form);
	}

	/// <summary>Raises a control's event through its protected On… method, as Windows Forms does.</summary>
	public static void Raise(Control control, string name, EventArgs e)
	{
		control.GetType().GetMethod("On" + name, Hidden, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
	}

	public static void Drop(Form1 form, params string[] files)
	{
		Raise(Get<ListBox>(form, "fileList"), "DragDrop", Drag(new DataObject(DataFormats.FileDrop, files)));
	}

	public static DragEventArgs Drag(IDataObject data)
	{
		return new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
	}

	/// <summary>The dialog's OK: its AcceptButton, or else its button named OK.</summary>
	public static void Accept(Form dialog)
	{
		(dialog.AcceptButton ?? Controls(dialog).OfType<Button>().First(b => b.Text == "OK")).PerformClick();
	}

	/// <summary>
	/// Runs action while another thread answers each dialog that opens (closing it where no
	/// answer is given), and returns what each dialog said: a message box's text, or else the
	/// texts of the dialog's controls.
	/// </summary>
	public static List<string> Answering(Action action, Action<Form> answer = null)
	{
		List<string> said = new List<string>();
		Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
		bool done = false;
		Thread helper = new Thread(() =>
		{
			while (!Volatile.Read(ref done))
			{
				foreach (Form dialog in Dialogs())
				{
					if (!dialog.IsHandleCreated || !dialog.Visible) continue;
					if (seen.ContainsKey(dialog))
					{
						// An answer that leaves its dialog open fails the test instead of hanging it.
						if (DateTime.Now - seen[dialog] < TimeSpan.FromSeconds(10)) continue;
						lock (said) said.Add("still open: " + Said(dialog));
						dialog.BeginInvoke((MethodInvoker)dialog.Close);
						seen[dialog] = DateTime.MaxValue;
						continue;
					}
					seen[dialog] = DateTime.Now;
					dialog.BeginInvoke((MethodInvoker)(() =>
					{
						lock (said) said.Add(Said(dialog));
						(answer ?? (d => d.Close()))(dialog);
					}));
				}
				Thread.Sleep(50);
			}
		});
		helper.Start();
		try
		{
			action();
		}
		finally
		{
			Volatile.Write(ref done, true);
			helper.Join();
		}
		return said;
	}

	/// <summary>
	/// On the third tab, clicks 產生相簿, runs clicked at once, and pumps messages until the album's
	/// worker thread ends.
	/// </summary>
	public static List<string> MakeAlbum(Form1 form, Action<Form> answer = null, Action clicked = null)
	{
		Get<TabControl>(form, "tabControl").SelectedIndex = 2;
		return Answering(() =>
		{
			Get<Button>(form, "makeAlbumBtn").PerformClick();
			if (clicked != null) clicked();
			Thread worker = Get<Thread>(form, "makeAlbumTh");
			DateTime end = DateTime.Now.AddSeconds(60);
			while (worker != null && worker.IsAlive && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}, answer);
	}

	static Form[] Dialogs()
	{
		try
		{
			return Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToArray();
		}
		catch (InvalidOperationException)
		{
			return new Form[0];
		}
	}

	static string Said(Form dialog)
	{
		FieldInfo text = dialog.GetType().GetField("msgbox_text", Hidden);
		return text != null ? (string)text.GetValue(dialog) : string.Join(" ", Controls(dialog).Select(c => c.Text));
	}

	static IEnumerable<Control> Controls(Control control)
	{
		return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Controls));
	}
}

/// <summary>A folder of test files, deleted afterwards.</summary>
sealed class TempDir : IDisposable
{
	public readonly string Path = Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName())).FullName;

	public string File(string name, string text)
	{
		string file = System.IO.Path.Combine(Path, name);
		System.IO.File.WriteAllText(file, text);
		return file;
	}

	public string Image(string name, int width, int height)
	{
		string file = System.IO.Path.Combine(Path, name);
		using (Bitmap bmp = new Bitmap(width, height))
		{
			bmp.Save(file, name.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg);
		}
		return file;
	}

	public void Dispose()
	{
		Directory.Delete(Path, true);
	}
}
