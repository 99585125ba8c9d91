/*
 * A Windows Forms wizard that turns a list of dropped image files into an ASP photo album folder.
 * The first tab collects file paths by drag and drop and previews the selected image scaled to
 * fit. The second tab sets the title, three colours and the grid and image sizes, and shows the
 * colours in a live sample. The third tab picks an output folder and starts a worker thread. The
 * worker writes config.asp, resized or copied images in an images subfolder, and three template
 * files, and it updates the progress controls through Invoke helpers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace alubmBuilder
{
	/// <summary>
	/// MainForm 的摘要描述。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Button delBtn;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ListBox fileList;
		private System.Windows.Forms.Label txtPreviewLabel;
		private System.Windows.Forms.Panel previewPanel;
		private System.Windows.Forms.PictureBox previewPictureBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox bgColor;
		private System.Windows.Forms.TextBox fontColor;
		private System.Windows.Forms.TextBox txtAlbumTitle;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtFontColorHex;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtBgColorHex;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown intThumbSize;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown intAlbumCol;
		private System.Windows.Forms.NumericUpDown intAlbumRow;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown intSingleImageSize;
		private System.Windows.Forms.Button selectPathBth;
		private System.Windows.Forms.TextBox txtSavePath;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button makeAlbumBtn;
		private System.Windows.Forms.Label txtAppChtTitle;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private string versionNumber = "1.0.2";
		/// <summary>
		/// Subfolder of the save path that receives every image; also written to config.asp as
		/// img_dir.
		/// </summary>
		private string imageDir = "images";
		/// <summary>
		/// Prepended to each file name to name its thumbnail, and written to config.asp as
		/// thumb_prefix so the pages can build the same names.
		/// </summary>
		private string thumbPrefix = "thumb_";
		private int col;					// 總寬度，橫向分幾個圖
		private int row;					// 總高度，直向分幾個圖
		private int singleSize;				// 單張影像瀏覽的寬或高(以最大者為主)
		private int thumbSize;				// 圖片以最長邊為主，等比例縮為指定大小
		private string albumTitle;			// 相簿網頁標題
		/// <summary>
		/// Set when a folder is chosen, and read again from txtSavePath at the start of each build.
		/// </summary>
		private string savePath;
		/// <summary>
		/// Number of album pages: photo count divided by photos per page (col*row), rounded up.
		/// </summary>
		private int pageSize;
		private int photoCount;
		private object[] photoFiles;		// 按下產生相簿時的圖片清單
		/// <summary>
		/// Cleared while delBtn removes items, so each selection change raised by a removal does
		/// not load a preview.
		/// </summary>
		private bool previewFlag = true;
		/// <summary>
		/// Resized bitmaps kept between creation and disposal inside the image loop of makeAlbum.
		/// </summary>
		private System.Drawing.Image pThumbnail;
		private System.Drawing.Image sourceImg;
		/// <summary>
		/// Folder under currentDir that holds the files listed in aspFile.
		/// </summary>
		private string templateFolder = "template";
		/// <summary>
		/// Read once when the form is built, so templates are looked up relative to the startup
		/// directory.
		/// </summary>
		private string currentDir = Directory.GetCurrentDirectory();
		/// <summary>
		/// Template files copied unchanged into the save path after the images are written.
		/// </summary>
		private string[] aspFile = {"index.asp","view.asp","style.css"};
		private Label txtMakingStat;
		private ProgressBar progressBar;

		/// <summary>
		/// Delegate signatures that the Invoke helpers pass to Invoke; the bool one also serves the
		/// button's Enabled helper.
		/// </summary>
		private delegate void SetProgressValueCallback(int value);
		private delegate void SetTextCallback(string txt);
		private delegate void SetVisibleCallback(bool flag);

		/// <summary>
		/// Called from the worker thread, these helpers re-enter themselves through Invoke on the
		/// UI thread. Invoke blocks until the control has been updated. They ask the form, whose
		/// handle exists, because a still hidden control has none and would then be created on the
		/// worker thread.
		/// </summary>
		private void SetTxtMakingStatVisible(bool flag)
		{
			if (this.InvokeRequired)
			{
				SetVisibleCallback d = new SetVisibleCallback(SetTxtMakingStatVisible);
				this.Invoke(d, new object[] { flag });
			}
			else
			{
				txtMakingStat.Visible = flag;
			}
		}
		private void SetProgressBarVisible(bool flag)
		{
			if (this.InvokeRequired)
			{
				SetVisibleCallback d = new SetVisibleCallback(SetProgressBarVisible);
				this.Invoke(d, new object[] { flag });
			}
			else
			{
				progressBar.Visible = flag;
			}
		}

		private void SetText(string txt)
		{
			if (this.InvokeRequired)
			{
				SetTextCallback d = new SetTextCallback(SetText);
				this.Invoke(d, new object[] { txt });
			}
			else
			{
				txtMakingStat.Text = txt;
			}
		}

		private void SetProgressValue(int value)
		{
			if (this.InvokeRequired)
			{
				SetProgressValueCallback d = new SetProgressValueCallback(SetProgressValue);
				this.Invoke(d, new object[] { value });
			}
			else
			{
				progressBar.Value = value;
			}
		}
		/// <summary>
		/// Re-enables the build button from the worker's finally block; it reuses the bool delegate
		/// type.
		/// </summary>
		private void SetMakeAlbumBtnEnabled(bool flag)
		{
			if (this.InvokeRequired)
			{
				SetVisibleCallback d = new SetVisibleCallback(SetMakeAlbumBtnEnabled);
				this.Invoke(d, new object[] { flag });
			}
			else
			{
				makeAlbumBtn.Enabled = flag;
			}
		}
		private System.Windows.Forms.Panel webPreviewPanel;
		private System.Windows.Forms.Label webPreviewTxt1;
		private System.Windows.Forms.Label webPreviewTxt2;
		private System.Windows.Forms.Label txtFileListCount;
		private System.Windows.Forms.Button button1;
		private TextBox linkHoverColor;
		private System.Windows.Forms.TextBox txtLinkHoverHex;
		private System.Windows.Forms.Label label9;
		
		/// <summary>
		/// A new thread object is created on every build click.
		/// </summary>
		private System.Threading.Thread makeAlbumTh;
		private System.Windows.Forms.Button btnTab1Next;
		private System.Windows.Forms.Button btnTab2Next;

		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The designer assigns the default hex texts before it attaches the TextChanged handlers,
		/// so the swatches and the sample are set once here instead.
		/// </summary>
		public Form1()
		{
			//
			// Windows 窗體設計工具支援的必要項
			//
			InitializeComponent();
			CenterToScreen();
			//設定預設值
			fontColor.BackColor = HexToColor(txtFontColorHex.Text);
			bgColor.BackColor	= HexToColor(txtBgColorHex.Text);
			linkHoverColor.BackColor = HexToColor(txtLinkHoverHex.Text);
			txtFileListCount.Text = "" + fileList.Items.Count;
			webPreview();
		}

		// 檔案拖曳事件處理 Begin
		private void fileList_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only file drops are accepted; for other data Effect stays None and the drop is
			// refused.
			if(e.Data.GetDataPresent(DataFormats.FileDrop,false))
			{
				e.Effect = DragDropEffects.All;
			}
		}

		private void fileList_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Every dropped path is appended as it is, with duplicates and non-image files kept;
			// image checks happen later, when previewing or building.
			string[] strArr = (string[])e.Data.GetData(DataFormats.FileDrop);
			fileList.Items.AddRange(strArr);
			txtFileListCount.Text = "" + fileList.Items.Count;
		}

		private void delBtn_Click(object sender, System.EventArgs e)
		{
			// Removing selected items raises SelectedIndexChanged, and the flag makes that handler
			// return at once.
			previewFlag = false;
			for (int i=fileList.Items.Count - 1;i>=0;i--) //因為是倒推法移去檔案清單所以在這邊要用倒推法
			{  
				if(fileList.GetSelected(i))    
				{                
					fileList.Items.RemoveAt(i);  
				}    
			}                        
			fileList.Refresh(); 
			txtFileListCount.Text = "" + fileList.Items.Count;
			txtPreviewLabel.Text = "預覽";
			// The preview is cleared because the previewed file may have been one of the removed
			// items.
			previewPictureBox.Image = null;
			previewFlag = true;
		}
		// 檔案拖曳事件處理 End

		private void fileList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!previewFlag) return;
			// In a multi-selection SelectedItem is only one of the selected items; when the result
			// is empty, no preview is loaded.
			string pictureFile = fileList.GetItemText(fileList.SelectedItem);
			if(pictureFile.Length != 0)
			{
				System.Drawing.Image preview;
				try
				{
					// An image from FromFile keeps its file open until it is disposed, which is
					// why the previous preview is disposed below.
					preview=System.Drawing.Image.FromFile(pictureFile);
				}
				catch(Exception ex)
				{
					System.Windows.Forms.MessageBox.Show("您所選取的檔案可能不是圖檔",ex.Message);
					return;
				}
				// The box starts at the image's natural size and keeps it unless the block below
				// scales it down.
				previewPictureBox.SetBounds(0,0,preview.Width,preview.Height);
				if(previewPictureBox.Image != null) previewPictureBox.Image.Dispose();
				previewPictureBox.Image = preview;
				// Scales by the smaller of the two side ratios, so the whole photo fits the panel,
				// whenever either image side is larger than either panel side. Example: in a
				// 316 x 208 panel, a 1600 x 1200 photo gets ratio 0.173 and is shown at 277 x 208,
				// and a 1600 x 800 photo gets 0.1975 and is shown at 316 x 158.
				if(preview.Height > previewPanel.Height || preview.Height > previewPanel.Width 
					|| preview.Width > previewPanel.Height || preview.Width > previewPanel.Width)
				{
					double sizeRatio = Math.Min((double)previewPanel.Height / preview.Height,
						(double)previewPanel.Width / preview.Width);
					previewPictureBox.Width = (int)(preview.Width * sizeRatio);
					previewPictureBox.Height = (int)(preview.Height * sizeRatio);
				}
				previewPictureBox.Top = 0;
				previewPictureBox.Left = 0;

				// Same file-name extraction as in makeAlbum: keep the text after the last
				// directory separator, used only for the label.
				string shortName = pictureFile.Substring(pictureFile.LastIndexOf(Path.DirectorySeparatorChar),pictureFile.Length-pictureFile.LastIndexOf(Path.DirectorySeparatorChar));
				shortName = shortName.Substring(1,shortName.Length-1);
				txtPreviewLabel.Text="預覽："+shortName + " (" +preview.Width+ "x" + preview.Height + ")";
			}

		}

		private void selectPathBth_Click(object sender, System.EventArgs e)
		{
			if(folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				txtSavePath.Text = folderBrowserDialog.SelectedPath;
				savePath = txtSavePath.Text;
			}
		}

		// 產生相簿
		private void makeAlbumBtn_Click(object sender, System.EventArgs e)
		{			
			if(!checkRequiredData()){
				// 檢查必填資料，如果不完整就直接回到上一頁
				return;
			}

			// 相簿做完才會再啟用按鈕；清單在製作期間仍可修改，所以執行緒用的是這時的複本
			makeAlbumBtn.Enabled = false;
			photoFiles = new object[fileList.Items.Count];
			fileList.Items.CopyTo(photoFiles,0);
			// A new thread is created on every click. It is a foreground thread, so the process
			// does not exit until the build ends.
			makeAlbumTh = new Thread(makeAlbum);
			makeAlbumTh.Start();

		}
		//產生相簿實作部分
		private void makeAlbum()
		{		
			try
			{
				// 寫檔失敗（資料夾不存在、唯讀、檔案被占用或磁碟已滿）時顯示訊息，不讓例外結束整個程式
				savePath = txtSavePath.Text;

				SetTxtMakingStatVisible(true);

				SetProgressBarVisible(true);
			
				// 其他相關參數
				photoCount = photoFiles.Length;		// 圖片個數
				// Grid sizes are read straight from the NumericUpDowns on the worker thread.
				col = (int)intAlbumCol.Value;									
				row = (int)intAlbumRow.Value;
				// Example: 16 photos in a 5 x 3 grid give 16 % 15 = 1, so the count is 16/15 + 1 =
				// 2 pages; 15 photos give exactly 1.
				pageSize = ( (photoCount % (col*row))==0 ) ? 
					photoCount/(col*row) : ( photoCount/(col*row) )+1;			// 總頁數
				albumTitle = txtAlbumTitle.Text;										

				SetProgressValue(5);
				// The status text is built from progressBar.Value, which is read directly from the
				// worker.
				SetText(progressBar.Value + "% - 產生組態檔...");

				//開始製作相簿：config.asp
				StreamWriter sw  = File.CreateText(savePath + Path.DirectorySeparatorChar + "config.asp");
				// A double quote would end the VBScript string literal written below, so double
				// quotes and backslashes are both turned into spaces.
				albumTitle = albumTitle.Replace('"',' ');
				albumTitle = albumTitle.Replace('\\',' ');
				sw.WriteLine("<%");
				sw.WriteLine("album_title = \"" + albumTitle + "\"");
				sw.WriteLine("row = " + row);
				sw.WriteLine("col = " + col);
				sw.WriteLine("photo_count = " + photoCount);
				sw.WriteLine("page_size = " + pageSize);
				sw.WriteLine("img_dir = \"" + imageDir + "\"");
				sw.WriteLine("thumb_prefix = \"" + thumbPrefix + "\"");
				sw.WriteLine("fg_color = \"" + txtFontColorHex.Text + "\"");
				sw.WriteLine("bg_color = \"" + txtBgColorHex.Text + "\"");
				sw.WriteLine("link_hover = \"" + txtLinkHoverHex.Text + "\"");
				sw.WriteLine("");
				//產生相簿陣列
				sw.WriteLine("Dim photo_list( " + (photoCount-1) + ")");
				string tempFileName;
				string shortName;
				for(int i=0;i<photoCount;i++)
				{
					tempFileName = fileList.GetItemText(photoFiles[i]);
					// Expects a full path that contains the directory separator. The first step keeps
					// the path from the last separator, and the second drops the separator. Example:
					// "C:\pics\a.jpg" gives "\a.jpg", then "a.jpg" (on Mono, "/pics/a.jpg" the same).
					shortName = tempFileName.Substring(tempFileName.LastIndexOf(Path.DirectorySeparatorChar),tempFileName.Length-tempFileName.LastIndexOf(Path.DirectorySeparatorChar));
					shortName = shortName.Substring(1,shortName.Length-1);
					sw.WriteLine("photo_list(" + i + ") = \"" + shortName + "\"");
				}
				sw.WriteLine("%>");
				sw.Close();
			
				// CreateDirectory does nothing if the images folder already exists.
				Directory.CreateDirectory(savePath + Path.DirectorySeparatorChar + imageDir);

				SetText(progressBar.Value + "% - 處理圖片...");
				for(int i=0;i<photoCount;i++)
				{
					// Each image adds the integer 90/photoCount before it is loaded. With 16
					// photos that is 5 each, so the bar reaches 85. With more than 90 photos the
					// step is 0, and the bar stays at 5 until the final 100.
					SetProgressValue(progressBar.Value + 90/photoCount);
					//計算縮圖的大小
					tempFileName = fileList.GetItemText(photoFiles[i]);
					shortName = tempFileName.Substring(tempFileName.LastIndexOf(Path.DirectorySeparatorChar),tempFileName.Length-tempFileName.LastIndexOf(Path.DirectorySeparatorChar));
					shortName = shortName.Substring(1,shortName.Length-1);

					SetText(progressBar.Value + "% - 處理圖片" + shortName);
				
					// The sizes are read again from the controls on every pass.
					thumbSize = (int)intThumbSize.Value;
					singleSize = (int)intSingleImageSize.Value;

					System.Drawing.Image preview;
					try{
						// A file that fails to load is skipped here, but its name stays in
						// config.asp's photo_list, which was written earlier.
						preview=System.Drawing.Image.FromFile(tempFileName);
					}catch(Exception ex){
						System.Windows.Forms.MessageBox.Show("您所選取的檔案(" + shortName + ")可能不是圖檔，程式會略過此檔案",ex.Message);
						continue;
					}
				
					//產生縮圖
					if(preview.Height > intThumbSize.Value || preview.Width > intThumbSize.Value)
					{
						pThumbnail = resizeImage(preview,thumbSize);
						pThumbnail.Save(savePath + Path.DirectorySeparatorChar + imageDir + Path.DirectorySeparatorChar+thumbPrefix+shortName,System.Drawing.Imaging.ImageFormat.Jpeg);
					}
					else
					{
						// File.Copy without overwrite throws if the target exists, so an older
						// copy is deleted first.
						if(File.Exists(savePath + Path.DirectorySeparatorChar + imageDir + Path.DirectorySeparatorChar+thumbPrefix+shortName)){
							File.Delete(savePath + Path.DirectorySeparatorChar + imageDir + Path.DirectorySeparatorChar+thumbPrefix+shortName);
						}
						File.Copy(tempFileName,savePath + Path.DirectorySeparatorChar + imageDir + Path.DirectorySeparatorChar+thumbPrefix+shortName);
					}
					// 產生檢視的影像大小
					if(preview.Height > intSingleImageSize.Value || preview.Width > intSingleImageSize.Value)
					{
						sourceImg = resizeImage(preview,singleSize);
						sourceImg.Save(savePath + Path.DirectorySeparatorChar + imageDir + Path.DirectorySeparatorChar+shortName,System.Drawing.Imaging.ImageFormat.Jpeg);
					}
					else
					{
						if(File.Exists(savePath + Path.DirectorySeparatorChar + imageDir + Path.DirectorySeparatorChar+shortName)){
							File.Delete(savePath + Path.DirectorySeparatorChar + imageDir + Path.DirectorySeparatorChar+shortName);
						}
						File.Copy(tempFileName,savePath + Path.DirectorySeparatorChar + imageDir + Path.DirectorySeparatorChar+shortName);
					}
					if(pThumbnail != null) pThumbnail.Dispose();
					if(sourceImg != null) sourceImg.Dispose();
					if(preview != null) preview.Dispose();
				}
				// Each template adds 1%. A failed copy shows a message, and the remaining
				// templates are still copied.
				for(int i=0;i<aspFile.Length;i++)
				{
					SetProgressValue(progressBar.Value + 1);
					SetText(progressBar.Value + "% - 複製網頁" + aspFile[i]);
					try{
						if(File.Exists(savePath + Path.DirectorySeparatorChar + aspFile[i]))
						{
							File.Delete(savePath + Path.DirectorySeparatorChar + aspFile[i]);
						}
						// The source is currentDir/template/name and the target is the save path
						// root, beside config.asp.
						File.Copy(currentDir + Path.DirectorySeparatorChar + templateFolder + Path.DirectorySeparatorChar + aspFile[i],savePath + Path.DirectorySeparatorChar + aspFile[i]);
					}catch(Exception ex){
						System.Windows.Forms.MessageBox.Show("複製"+aspFile[i]+"檔案失敗",ex.Message);
					}
				}

				SetProgressValue(100);
				SetText("100% - 相簿製作完成");
				MessageBox.Show("100% - 相簿製作完成。請將資料夾內的檔案上傳至支援ASP的網頁伺服器(學校提供的網頁空間)即可。");
			}
			catch(Exception ex)
			{
				// Failures that the per-image and per-template handlers do not catch, such as
				// writing config.asp or creating the images folder, end the build here.
				SetText(progressBar.Value + "% - 相簿製作失敗");
				MessageBox.Show("相簿製作失敗，請確認儲存路徑可以寫入",ex.Message);
			}
			finally
			{
				// Runs on success and on failure, so the button is always enabled again.
				SetMakeAlbumBtnEnabled(true);
			}
			Thread.CurrentThread.Abort();
		}

		// 檢查資料是否完整的function
		private bool checkRequiredData(){
			// All three checks run separately below, so every missing item gets its own message
			// before false is returned.
			bool returnMe = ( fileList.Items.Count > 0 &&
				txtAlbumTitle.Text.Length >0 &&
				txtSavePath.Text.Length >0 );
			
			if(fileList.Items.Count <= 0) MessageBox.Show("您沒有輸入圖片，請確認圖片清單");
			if(txtAlbumTitle.Text.Length <= 0) MessageBox.Show("相簿標題尚未輸入");
			if(txtSavePath.Text.Length <= 0) MessageBox.Show("請選擇儲存路徑");
			
			return returnMe;
			
		}

		// 調整圖片大小
		private System.Drawing.Image resizeImage(System.Drawing.Image img, int baseSize)
		{
			// The longer side becomes baseSize and the other side is scaled by integer division.
			// Example: 1600 x 1200 at 200 gives 200 x 150, and 1200 x 1600 gives 150 x 200. A
			// square image takes the else branch. A 1000 x 2 image at 200 gives a height of 0, and
			// the Bitmap constructor then throws.
			int width = img.Width;
			int height = img.Height;
			int newWidth,newHeight;

			if(width > height){
				newWidth = baseSize;
				newHeight = (baseSize*height)/width;
			}else{
				newHeight = baseSize;
				newWidth = (baseSize*width)/height;
			}

			// The new bitmap is 24-bit RGB, so any alpha channel of the source is dropped.
			System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(newWidth,newHeight,
				System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);		// 根據 bmp畫新的Graphics
			g.InterpolationMode = 
				System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;		// 緩和化插補法水平垂直
			g.DrawImage(img,0,0,newWidth,newHeight);								// 繪圖
			g.Dispose();
			return bmp;
		}

		// 檢查TextBox內太過保護的值
		private void txtFontColorHex_TextChanged(object sender, System.EventArgs e)
		{
			// Assigning Text here raises TextChanged again only when trimming or upper-casing
			// changed it. The second pass finds nothing to change, so the recursion stops.
			// Assigning Text moves the caret to the start, so it is put back afterwards.
			int caret = txtFontColorHex.SelectionStart;
			txtFontColorHex.Text = txtFontColorHex.Text.Trim();
			txtFontColorHex.Text = txtFontColorHex.Text.ToUpper();
			txtFontColorHex.SelectionStart = caret;
			// The mask checks only the characters, and HexToColor needs exactly seven characters.
			// While "#12" is being typed it passes, and the swatch shows white until all six
			// digits are present.
			if(colorHexMasker(txtFontColorHex.Text) ){
				fontColor.BackColor = HexToColor(txtFontColorHex.Text);
				webPreview();
			}			
		}

		private void txtBgColorHex_TextChanged(object sender, System.EventArgs e)
		{
			// Same normalize, restore caret, validate and apply steps as the font colour handler.
			int caret = txtBgColorHex.SelectionStart;
			txtBgColorHex.Text = txtBgColorHex.Text.Trim();
			txtBgColorHex.Text = txtBgColorHex.Text.ToUpper();
			txtBgColorHex.SelectionStart = caret;
			if(colorHexMasker(txtBgColorHex.Text) ){
				bgColor.BackColor = HexToColor(txtBgColorHex.Text);
				webPreview();
			}
		}
		private void txtLinkHoverHex_TextChanged(object sender, System.EventArgs e)
		{
			// Same steps as the font colour handler; the link colour swatch is updated, but the
			// sample is redrawn only on hover.
			int caret = txtLinkHoverHex.SelectionStart;
			txtLinkHoverHex.Text = txtLinkHoverHex.Text.Trim();
			txtLinkHoverHex.Text = txtLinkHoverHex.Text.ToUpper();
			txtLinkHoverHex.SelectionStart = caret;
			if(colorHexMasker(txtLinkHoverHex.Text) ){
				linkHoverColor.BackColor = HexToColor(txtLinkHoverHex.Text);
				webPreview();
			}
		}

		// 選擇顏色的事件
		private void fontColor_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ColorDialog colorDialog1 = new ColorDialog();
			if(colorDialog1.ShowDialog() == DialogResult.OK)
			{
				fontColor.BackColor = colorDialog1.Color;
				// Setting the hex text raises TextChanged, which applies the colour to the swatch
				// and the sample again.
				txtFontColorHex.Text = ColorToHex(colorDialog1.Color);
				webPreview();
			}
		}
		private void backgroundColor_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ColorDialog colorDialog1 = new ColorDialog();
			if(colorDialog1.ShowDialog() == DialogResult.OK)
			{
				bgColor.BackColor = colorDialog1.Color;
				txtBgColorHex.Text = ColorToHex(colorDialog1.Color);
				webPreview();
			}
		}
		private void linkHoverColor_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ColorDialog colorDialog1 = new ColorDialog();
			if(colorDialog1.ShowDialog() == DialogResult.OK)
			{
				linkHoverColor.BackColor = colorDialog1.Color;
				// No sample refresh is needed here, because the hover colour is read only when the
				// mouse hovers over the link label.
				txtLinkHoverHex.Text = ColorToHex(colorDialog1.Color);
			}
		}

		/// <summary>
		/// Checks from index 1 onward, so the first character, meant to be '#', is never examined.
		/// An empty string returns true. Callers have already upper-cased the text, so lowercase
		/// letters never reach this check. Example: "#12G" shows the message and returns false.
		/// </summary>
		private bool colorHexMasker(string hex)
		{
			hex = hex.Trim();
			char[] charHex = hex.ToCharArray();
			for(int i=1;i<hex.Length;i++)
			{
				if( charHex[i] < '0' || charHex[i] > '9' )
				{
					if( charHex[i] < 'A' || charHex[i] > 'F' )
					{
						MessageBox.Show("勿輸入0~9,A~F以外的字。請以16進位表示法指定顏色HEX code，並且第一個字元為'#'。");
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Copies the swatch colours to the sample; the link label takes the hover colour only in
		/// its MouseHover handler.
		/// </summary>
		private void webPreview(){
			webPreviewPanel.BackColor = bgColor.BackColor;
			webPreviewTxt1.ForeColor = fontColor.BackColor;
			webPreviewTxt2.ForeColor = fontColor.BackColor;
		}




		/// <summary>
		/// HEX 顏色字串轉換為 System.Drawing.Color
		/// </summary>
		/// <param name="hexString">Color Hex code，一定要是7個字元含'#'</param>
		/// <returns>System.Drawing.Color</returns>
		/// <example>HexToColor("#FFFFFF");</example>
		private static Color HexToColor(string hexString)
		{
			// Example: "#FFFFCC" gives 255, 255, 204. Any string that is not '#' followed by six
			// characters gives White. A pair with a non-hex character makes that channel 0 through
			// HexToInt.
			System.Drawing.Color actColor;
			int r = 0, g = 0, b = 0;
			if (hexString.StartsWith("#") && hexString.Length == 7)
			{
				r = HexToInt(hexString.Substring(1, 2));
				g = HexToInt(hexString.Substring(3, 2));
				b = HexToInt(hexString.Substring(5, 2));
				actColor = Color.FromArgb(r, g, b);
			}
			else
			{
				actColor = Color.White;
			}
			return actColor;
		}
		/// <summary>
		/// Color 顏色轉換為 HEX 顏色字串
		/// </summary>
		/// <param name="actColor">System.Drawing.Color</param>
		/// <returns>string Color Hex code 7個字元包含'#'且大寫</returns>
		/// <example>ColorToHex(Color.White);</example>
		private static string ColorToHex(Color actColor)
		{
			// Each channel is padded to two digits, so R = 10 gives "0A" rather than "A".
			return "#" + IntToHex(actColor.R, 2) + IntToHex(actColor.G, 2) + IntToHex(actColor.B, 2);
		}

		/// <summary>
		/// 反轉字串
		/// </summary>
		/// <param name="inStr">被反轉的字串</param>
		/// <returns>string 回傳反轉後的字串</returns>
		/// <example>ReverseString("abc");</example>
		public static string ReverseString(string inStr) {
			// Builds the result by appending characters from the last to the first; IntToHex uses
			// it to put digits in order.
			string reStr = "";
			for (int i = inStr.Length - 1; i >= 0; i--)
			{
				reStr = reStr + inStr[i];
			}
			return reStr;
		}

		/// <summary>
		/// 16進位轉成10進位
		/// </summary>
		/// <param name="hexstr">16進位的字串，A~F,不需為大寫，但字串內只能有0~9,A~F,否則會回傳 0</param>
		/// <returns>int 10進位數字</returns>
		/// <example>HexToInt("f00f");</example>
		public static int HexToInt(string hexstr)
		{
			// Walks right to left, multiplying each digit by 16 to the power of its position from
			// the right. Example: "F00F" = 15*4096 + 15 = 61455. Any other character sets the
			// result to 0 and stops. An empty string gives 0.
			int x;
			int intReturnMe = 0;
			hexstr = hexstr.ToUpper();
			char[] c = hexstr.ToCharArray();

			for (x = c.Length - 1; x >= 0; x--)
			{
				if (c[x] >= '0' && c[x] <= '9')
				{
					// Subtracting 48 maps '0' to 0; the next branch subtracts 55, which maps 'A'
					// (65) to 10.
					intReturnMe += (c[x] - 48) * (int)Math.Pow(16, (c.Length - 1) - x);
				}
				else if (c[x] >= 'A' && c[x] <= 'F')
				{
					intReturnMe += (c[x] - 55) * (int)Math.Pow(16, (c.Length - 1) - x);
				}
				else
				{
					intReturnMe = 0;
					break;
				}
			}
			return intReturnMe;
		}
		/// <summary>
		/// 10進位轉成16進位
		/// </summary>
		/// <param name="hexint">int</param>
		/// <returns>16進位的字串，保留了A~F以大寫顯示</returns>
		/// <example>IntToHex(3615);</example>
		public static string IntToHex(int hexint)
		{
			// Collects digits least significant first and then reverses them. Trace for 3615:
			// digits F, then 1, then E (3599 / 256 = 14), and the loop stops at 3600 > 4096.
			// Reversed, the result is "E1F". Zero gives "0".
			int cal = 1;									//預設的進位次數
			int calnum;										//算出來的次數
			string StrReturnMe = "";

			while ((hexint + 15) > Math.Pow(16, cal - 1))
			{
				calnum = (int)(hexint % Math.Pow(16, cal));
				calnum = (int)(calnum / Math.Pow(16, cal - 1));
				if (calnum <= 9)
				{
					StrReturnMe += (char)(calnum + 48);
				}
				else
				{
					StrReturnMe += (char)(calnum + 55);
				}
				hexint = hexint - calnum;
				cal += 1;
			}

			return ReverseString(StrReturnMe);
		}
		/// <summary>
		/// 10進位轉成16進位
		/// </summary>
		/// <param name="hexint">要轉換的10進位數</param>
		/// <param name="length">數列參數 數列長度若後面的值大於轉換後的實際長度，就會補0在數字前</param>
		/// <returns>16進位的字串，保留了A~F以大寫顯示</returns>
		/// <example>IntToHex(3615,3);</example>
		public static string IntToHex(int hexint, int length)
		{
			// Pads with leading zeros up to length; a longer result is returned unchanged.
			// Example: IntToHex(0, 2) gives "00".
			string OriginalHex = IntToHex(hexint);
			string Z_Value = "";
			if (OriginalHex.Length < length)
			{
				for (int i = 0; i < (length - OriginalHex.Length); i++)
				{
					Z_Value += "0";
				}
			}
			return (Z_Value + OriginalHex);
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Clears every path and the preview image; the preview label text is left as it was.
			fileList.Items.Clear();
			txtFileListCount.Text = "" + fileList.Items.Count;
			previewPictureBox.Image = null;
		}

		private void webPreviewTxt2_MouseHover(object sender, System.EventArgs e)
		{
			// Shows the hover colour while the pointer rests on the sample link; MouseLeave below
			// restores the font colour.
			webPreviewTxt2.ForeColor = linkHoverColor.BackColor;
		}

		private void webPreviewTxt2_MouseLeave(object sender, System.EventArgs e)
		{
			webPreviewTxt2.ForeColor = fontColor.BackColor;
		}

		private void btnTab1Next_Click(object sender, System.EventArgs e)
		{
			// Tab indices follow the order in which the designer adds the pages: 0 for files, 1
			// for appearance, 2 for the build.
			tabControl.SelectedIndex = 1;
		}

		private void btnTab2Next_Click(object sender, System.EventArgs e)
		{
			tabControl.SelectedIndex = 2;
		}
//------------------Show About 視窗		
		private void txtAppChtTitle_Click(object sender, System.EventArgs e)
		{
			// The title label, the logo picture and the English subtitle label each open the About
			// form modally.
			About about = new About();
			about.ShowDialog();
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			About about = new About();
			about.ShowDialog();
		}

		private void label16_Click(object sender, System.EventArgs e)
		{
			About about = new About();
			about.ShowDialog();
		}
//------------------Show About 視窗		
		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes only the designer's component container, and only when called with
			// disposing set to true.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗體設計工具產生的程式碼
		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.fileList = new System.Windows.Forms.ListBox();
			this.btnTab1Next = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.txtFileListCount = new System.Windows.Forms.Label();
			this.previewPanel = new System.Windows.Forms.Panel();
			this.previewPictureBox = new System.Windows.Forms.PictureBox();
			this.txtPreviewLabel = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.delBtn = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btnTab2Next = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.intSingleImageSize = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.intThumbSize = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.intAlbumCol = new System.Windows.Forms.NumericUpDown();
			this.intAlbumRow = new System.Windows.Forms.NumericUpDown();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.linkHoverColor = new System.Windows.Forms.TextBox();
			this.txtLinkHoverHex = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.webPreviewPanel = new System.Windows.Forms.Panel();
			this.webPreviewTxt2 = new System.Windows.Forms.Label();
			this.webPreviewTxt1 = new System.Windows.Forms.Label();
			this.bgColor = new System.Windows.Forms.TextBox();
			this.fontColor = new System.Windows.Forms.TextBox();
			this.txtAlbumTitle = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtFontColorHex = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtBgColorHex = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.txtMakingStat = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.label13 = new System.Windows.Forms.Label();
			this.makeAlbumBtn = new System.Windows.Forms.Button();
			this.selectPathBth = new System.Windows.Forms.Button();
			this.txtSavePath = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtAppChtTitle = new System.Windows.Forms.Label();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.label15 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.previewPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.intSingleImageSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.intThumbSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.intAlbumCol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.intAlbumRow)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.webPreviewPanel.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Controls.Add(this.tabPage3);
			this.tabControl.Location = new System.Drawing.Point(12, 93);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(609, 346);
			this.tabControl.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.fileList);
			this.tabPage1.Controls.Add(this.btnTab1Next);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.txtFileListCount);
			this.tabPage1.Controls.Add(this.previewPanel);
			this.tabPage1.Controls.Add(this.txtPreviewLabel);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.delBtn);
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(601, 321);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "選擇圖片";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// fileList
			// 
			this.fileList.AllowDrop = true;
			this.fileList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fileList.FormattingEnabled = true;
			this.fileList.HorizontalScrollbar = true;
			this.fileList.ItemHeight = 14;
			this.fileList.Location = new System.Drawing.Point(20, 74);
			this.fileList.Name = "fileList";
			this.fileList.ScrollAlwaysVisible = true;
			this.fileList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.fileList.Size = new System.Drawing.Size(220, 186);
			this.fileList.TabIndex = 15;
			this.fileList.DragEnter += new System.Windows.Forms.DragEventHandler(this.fileList_DragEnter);
			this.fileList.DragDrop += new System.Windows.Forms.DragEventHandler(this.fileList_DragDrop);
			this.fileList.SelectedIndexChanged += new System.EventHandler(this.fileList_SelectedIndexChanged);
			// 
			// btnTab1Next
			// 
			this.btnTab1Next.Location = new System.Drawing.Point(494, 288);
			this.btnTab1Next.Name = "btnTab1Next";
			this.btnTab1Next.Size = new System.Drawing.Size(75, 23);
			this.btnTab1Next.TabIndex = 14;
			this.btnTab1Next.Text = "下一步 >>";
			this.btnTab1Next.UseVisualStyleBackColor = true;
			this.btnTab1Next.Click += new System.EventHandler(this.btnTab1Next_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(51, 288);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 13;
			this.button1.Text = "清除全部";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// txtFileListCount
			// 
			this.txtFileListCount.AutoSize = true;
			this.txtFileListCount.Location = new System.Drawing.Point(109, 52);
			this.txtFileListCount.Name = "txtFileListCount";
			this.txtFileListCount.Size = new System.Drawing.Size(31, 12);
			this.txtFileListCount.TabIndex = 12;
			this.txtFileListCount.Text = "count";
			// 
			// previewPanel
			// 
			this.previewPanel.Controls.Add(this.previewPictureBox);
			this.previewPanel.Location = new System.Drawing.Point(258, 71);
			this.previewPanel.Name = "previewPanel";
			this.previewPanel.Size = new System.Drawing.Size(316, 208);
			this.previewPanel.TabIndex = 11;
			// 
			// previewPictureBox
			// 
			this.previewPictureBox.Location = new System.Drawing.Point(3, 3);
			this.previewPictureBox.Name = "previewPictureBox";
			this.previewPictureBox.Size = new System.Drawing.Size(308, 200);
			this.previewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.previewPictureBox.TabIndex = 0;
			this.previewPictureBox.TabStop = false;
			// 
			// txtPreviewLabel
			// 
			this.txtPreviewLabel.AutoSize = true;
			this.txtPreviewLabel.Location = new System.Drawing.Point(256, 52);
			this.txtPreviewLabel.Name = "txtPreviewLabel";
			this.txtPreviewLabel.Size = new System.Drawing.Size(29, 12);
			this.txtPreviewLabel.TabIndex = 10;
			this.txtPreviewLabel.Text = "預覽";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(15, 52);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(99, 12);
			this.label8.TabIndex = 9;
			this.label8.Text = "照片清單 - 張數：";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(15, 17);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(269, 12);
			this.label7.TabIndex = 8;
			this.label7.Text = "選擇你要的照片，直接將照片拖曳到照片清單即可";
			// 
			// delBtn
			// 
			this.delBtn.Location = new System.Drawing.Point(136, 288);
			this.delBtn.Name = "delBtn";
			this.delBtn.Size = new System.Drawing.Size(104, 23);
			this.delBtn.TabIndex = 7;
			this.delBtn.Text = "刪除選取的檔案";
			this.delBtn.UseVisualStyleBackColor = true;
			this.delBtn.Click += new System.EventHandler(this.delBtn_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.btnTab2Next);
			this.tabPage2.Controls.Add(this.groupBox2);
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Location = new System.Drawing.Point(4, 21);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(601, 321);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "網頁外觀";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// btnTab2Next
			// 
			this.btnTab2Next.Location = new System.Drawing.Point(515, 292);
			this.btnTab2Next.Name = "btnTab2Next";
			this.btnTab2Next.Size = new System.Drawing.Size(75, 23);
			this.btnTab2Next.TabIndex = 32;
			this.btnTab2Next.Text = "下一步 >>";
			this.btnTab2Next.UseVisualStyleBackColor = true;
			this.btnTab2Next.Click += new System.EventHandler(this.btnTab2Next_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.intSingleImageSize);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.intThumbSize);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.intAlbumCol);
			this.groupBox2.Controls.Add(this.intAlbumRow);
			this.groupBox2.Location = new System.Drawing.Point(333, 31);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(257, 234);
			this.groupBox2.TabIndex = 31;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "圖片呈現方式";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(14, 192);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(145, 12);
			this.label11.TabIndex = 38;
			this.label11.Text = "單張照片瀏覽的寬高(像素)";
			// 
			// intSingleImageSize
			// 
			this.intSingleImageSize.Location = new System.Drawing.Point(165, 182);
			this.intSingleImageSize.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
			this.intSingleImageSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.intSingleImageSize.Name = "intSingleImageSize";
			this.intSingleImageSize.Size = new System.Drawing.Size(65, 22);
			this.intSingleImageSize.TabIndex = 37;
			this.intSingleImageSize.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(14, 29);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(173, 12);
			this.label10.TabIndex = 36;
			this.label10.Text = "每頁幾張圖片？請輸入配置方式";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(14, 135);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(133, 12);
			this.label6.TabIndex = 35;
			this.label6.Text = "縮圖寬高的最大值(像素)";
			// 
			// intThumbSize
			// 
			this.intThumbSize.Location = new System.Drawing.Point(153, 125);
			this.intThumbSize.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
			this.intThumbSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.intThumbSize.Name = "intThumbSize";
			this.intThumbSize.Size = new System.Drawing.Size(75, 22);
			this.intThumbSize.TabIndex = 34;
			this.intThumbSize.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(39, 62);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 12);
			this.label5.TabIndex = 33;
			this.label5.Text = "列(橫)";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(159, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(37, 12);
			this.label4.TabIndex = 32;
			this.label4.Text = "行(直)";
			// 
			// intAlbumCol
			// 
			this.intAlbumCol.Location = new System.Drawing.Point(202, 52);
			this.intAlbumCol.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.intAlbumCol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.intAlbumCol.Name = "intAlbumCol";
			this.intAlbumCol.Size = new System.Drawing.Size(38, 22);
			this.intAlbumCol.TabIndex = 31;
			this.intAlbumCol.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// intAlbumRow
			// 
			this.intAlbumRow.Location = new System.Drawing.Point(91, 52);
			this.intAlbumRow.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.intAlbumRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.intAlbumRow.Name = "intAlbumRow";
			this.intAlbumRow.Size = new System.Drawing.Size(38, 22);
			this.intAlbumRow.TabIndex = 30;
			this.intAlbumRow.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.linkHoverColor);
			this.groupBox1.Controls.Add(this.txtLinkHoverHex);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.webPreviewPanel);
			this.groupBox1.Controls.Add(this.bgColor);
			this.groupBox1.Controls.Add(this.fontColor);
			this.groupBox1.Controls.Add(this.txtAlbumTitle);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtFontColorHex);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtBgColorHex);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(6, 31);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(310, 272);
			this.groupBox1.TabIndex = 30;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "網頁屬性";
			// 
			// linkHoverColor
			// 
			this.linkHoverColor.Location = new System.Drawing.Point(155, 143);
			this.linkHoverColor.Name = "linkHoverColor";
			this.linkHoverColor.ReadOnly = true;
			this.linkHoverColor.Size = new System.Drawing.Size(22, 22);
			this.linkHoverColor.TabIndex = 35;
			this.linkHoverColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.linkHoverColor_MouseDown);
			// 
			// txtLinkHoverHex
			// 
			this.txtLinkHoverHex.Location = new System.Drawing.Point(183, 143);
			this.txtLinkHoverHex.MaxLength = 7;
			this.txtLinkHoverHex.Name = "txtLinkHoverHex";
			this.txtLinkHoverHex.Size = new System.Drawing.Size(115, 22);
			this.txtLinkHoverHex.TabIndex = 34;
			this.txtLinkHoverHex.Text = "#000000";
			this.txtLinkHoverHex.TextChanged += new System.EventHandler(this.txtLinkHoverHex_TextChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 150);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(137, 12);
			this.label9.TabIndex = 33;
			this.label9.Text = "當游標移到連結時的顏色";
			// 
			// webPreviewPanel
			// 
			this.webPreviewPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.webPreviewPanel.Controls.Add(this.webPreviewTxt2);
			this.webPreviewPanel.Controls.Add(this.webPreviewTxt1);
			this.webPreviewPanel.Location = new System.Drawing.Point(14, 182);
			this.webPreviewPanel.Name = "webPreviewPanel";
			this.webPreviewPanel.Size = new System.Drawing.Size(253, 73);
			this.webPreviewPanel.TabIndex = 32;
			// 
			// webPreviewTxt2
			// 
			this.webPreviewTxt2.AutoSize = true;
			this.webPreviewTxt2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.webPreviewTxt2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.webPreviewTxt2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.webPreviewTxt2.Location = new System.Drawing.Point(10, 40);
			this.webPreviewTxt2.Name = "webPreviewTxt2";
			this.webPreviewTxt2.Size = new System.Drawing.Size(237, 18);
			this.webPreviewTxt2.TabIndex = 1;
			this.webPreviewTxt2.Text = "連結Link (把滑鼠移動過來瞧瞧)";
			this.webPreviewTxt2.MouseLeave += new System.EventHandler(this.webPreviewTxt2_MouseLeave);
			this.webPreviewTxt2.MouseHover += new System.EventHandler(this.webPreviewTxt2_MouseHover);
			// 
			// webPreviewTxt1
			// 
			this.webPreviewTxt1.AutoSize = true;
			this.webPreviewTxt1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.webPreviewTxt1.Location = new System.Drawing.Point(10, 8);
			this.webPreviewTxt1.Name = "webPreviewTxt1";
			this.webPreviewTxt1.Size = new System.Drawing.Size(104, 18);
			this.webPreviewTxt1.TabIndex = 0;
			this.webPreviewTxt1.Text = "網頁文字測試";
			// 
			// bgColor
			// 
			this.bgColor.Location = new System.Drawing.Point(71, 115);
			this.bgColor.Name = "bgColor";
			this.bgColor.ReadOnly = true;
			this.bgColor.Size = new System.Drawing.Size(22, 22);
			this.bgColor.TabIndex = 31;
			this.bgColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.backgroundColor_MouseDown);
			// 
			// fontColor
			// 
			this.fontColor.Location = new System.Drawing.Point(71, 87);
			this.fontColor.Name = "fontColor";
			this.fontColor.ReadOnly = true;
			this.fontColor.Size = new System.Drawing.Size(22, 22);
			this.fontColor.TabIndex = 30;
			this.fontColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fontColor_MouseDown);
			// 
			// txtAlbumTitle
			// 
			this.txtAlbumTitle.Location = new System.Drawing.Point(71, 29);
			this.txtAlbumTitle.Name = "txtAlbumTitle";
			this.txtAlbumTitle.Size = new System.Drawing.Size(227, 22);
			this.txtAlbumTitle.TabIndex = 29;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 28;
			this.label3.Text = "網頁標題";
			// 
			// txtFontColorHex
			// 
			this.txtFontColorHex.Location = new System.Drawing.Point(99, 87);
			this.txtFontColorHex.MaxLength = 7;
			this.txtFontColorHex.Name = "txtFontColorHex";
			this.txtFontColorHex.Size = new System.Drawing.Size(115, 22);
			this.txtFontColorHex.TabIndex = 27;
			this.txtFontColorHex.Text = "#777777";
			this.txtFontColorHex.TextChanged += new System.EventHandler(this.txtFontColorHex_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 97);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 26;
			this.label2.Text = "字體顏色";
			// 
			// txtBgColorHex
			// 
			this.txtBgColorHex.Location = new System.Drawing.Point(99, 115);
			this.txtBgColorHex.MaxLength = 7;
			this.txtBgColorHex.Name = "txtBgColorHex";
			this.txtBgColorHex.Size = new System.Drawing.Size(115, 22);
			this.txtBgColorHex.TabIndex = 25;
			this.txtBgColorHex.Text = "#FFFFCC";
			this.txtBgColorHex.TextChanged += new System.EventHandler(this.txtBgColorHex_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 125);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 24;
			this.label1.Text = "背景顏色";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.txtMakingStat);
			this.tabPage3.Controls.Add(this.progressBar);
			this.tabPage3.Controls.Add(this.label13);
			this.tabPage3.Controls.Add(this.makeAlbumBtn);
			this.tabPage3.Controls.Add(this.selectPathBth);
			this.tabPage3.Controls.Add(this.txtSavePath);
			this.tabPage3.Controls.Add(this.label12);
			this.tabPage3.Location = new System.Drawing.Point(4, 21);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(601, 321);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = " 產生相簿網頁";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// txtMakingStat
			// 
			this.txtMakingStat.AutoSize = true;
			this.txtMakingStat.Location = new System.Drawing.Point(211, 237);
			this.txtMakingStat.Name = "txtMakingStat";
			this.txtMakingStat.Size = new System.Drawing.Size(39, 12);
			this.txtMakingStat.TabIndex = 6;
			this.txtMakingStat.Text = "label15";
			this.txtMakingStat.Visible = false;
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(54, 196);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(488, 23);
			this.progressBar.TabIndex = 5;
			this.progressBar.Visible = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("新細明體", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.label13.Location = new System.Drawing.Point(121, 59);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(348, 27);
			this.label13.TabIndex = 4;
			this.label13.Text = "您準備好要產生相簿了嗎？";
			// 
			// makeAlbumBtn
			// 
			this.makeAlbumBtn.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.makeAlbumBtn.Location = new System.Drawing.Point(184, 274);
			this.makeAlbumBtn.Name = "makeAlbumBtn";
			this.makeAlbumBtn.Size = new System.Drawing.Size(214, 29);
			this.makeAlbumBtn.TabIndex = 3;
			this.makeAlbumBtn.Text = "產生相簿";
			this.makeAlbumBtn.UseVisualStyleBackColor = true;
			this.makeAlbumBtn.Click += new System.EventHandler(this.makeAlbumBtn_Click);
			// 
			// selectPathBth
			// 
			this.selectPathBth.Location = new System.Drawing.Point(467, 127);
			this.selectPathBth.Name = "selectPathBth";
			this.selectPathBth.Size = new System.Drawing.Size(75, 23);
			this.selectPathBth.TabIndex = 2;
			this.selectPathBth.Text = "選擇";
			this.selectPathBth.UseVisualStyleBackColor = true;
			this.selectPathBth.Click += new System.EventHandler(this.selectPathBth_Click);
			// 
			// txtSavePath
			// 
			this.txtSavePath.Location = new System.Drawing.Point(123, 127);
			this.txtSavePath.Name = "txtSavePath";
			this.txtSavePath.ReadOnly = true;
			this.txtSavePath.Size = new System.Drawing.Size(322, 22);
			this.txtSavePath.TabIndex = 1;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(55, 139);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(65, 12);
			this.label12.TabIndex = 0;
			this.label12.Text = "儲存路徑：";
			// 
			// txtAppChtTitle
			// 
			this.txtAppChtTitle.AutoSize = true;
			this.txtAppChtTitle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txtAppChtTitle.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAppChtTitle.Location = new System.Drawing.Point(98, 40);
			this.txtAppChtTitle.Name = "txtAppChtTitle";
			this.txtAppChtTitle.Size = new System.Drawing.Size(403, 25);
			this.txtAppChtTitle.TabIndex = 2;
			this.txtAppChtTitle.Text = "範例學校無障礙網頁相簿製作軟體";
			this.txtAppChtTitle.Click += new System.EventHandler(this.txtAppChtTitle_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(330, 25);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 12);
			this.label15.TabIndex = 4;
			this.label15.Text = "1.0.2";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(18, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(74, 66);
			this.panel1.TabIndex = 5;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Image = global::alubmBuilder.Properties.Resources.logo;
			this.pictureBox1.Location = new System.Drawing.Point(-2, -2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(74, 66);
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(103, 22);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(228, 14);
			this.label16.TabIndex = 6;
			this.label16.Text = "Example School Web album builder with Accessibility";
			this.label16.Click += new System.EventHandler(this.label16_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(495, 54);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(29, 12);
			this.label18.TabIndex = 8;
			this.label18.Text = "1.0.2";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(635, 457);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.txtAppChtTitle);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "範例學校無障礙網頁相簿製作軟體 1.0.2";
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.previewPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.intSingleImageSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intThumbSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intAlbumCol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intAlbumRow)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.webPreviewPanel.ResumeLayout(false);
			this.webPreviewPanel.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Header controls created in InitializeComponent: two version labels, the logo panel and
		/// picture, and the English subtitle that opens About.
		/// </summary>
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label18;
	}
}
