/*
 * A fixed-size dialog that shows the application's Chinese and English titles and its version, and
 * closes through its OK button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace alubmBuilder
{
	/// <summary>
	/// About 的摘要描述。
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label txtAppChtTitle;
		private System.Windows.Forms.Label txtAppEngTitle;
		private System.Windows.Forms.Label txtVersion;
		/// <summary>
		/// okBtn returns DialogResult.OK and is also the form's AcceptButton, so either a click or
		/// Enter closes the dialog when it is shown modally.
		/// </summary>
		private System.Windows.Forms.Button okBtn;

		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public About()
		{
			//
			// Windows 窗體設計工具支援的必要項
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on an explicit dispose, while base.Dispose
			// runs in both cases.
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
			this.txtAppChtTitle = new System.Windows.Forms.Label();
			this.txtAppEngTitle = new System.Windows.Forms.Label();
			this.txtVersion = new System.Windows.Forms.Label();
			this.okBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtAppChtTitle
			// 
			this.txtAppChtTitle.AutoSize = true;
			this.txtAppChtTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAppChtTitle.Location = new System.Drawing.Point(20, 20);
			this.txtAppChtTitle.Name = "txtAppChtTitle";
			this.txtAppChtTitle.Size = new System.Drawing.Size(300, 18);
			this.txtAppChtTitle.TabIndex = 0;
			this.txtAppChtTitle.Text = "範例學校無障礙網頁相簿製作軟體";
			// 
			// txtAppEngTitle
			// 
			this.txtAppEngTitle.AutoSize = true;
			this.txtAppEngTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAppEngTitle.Location = new System.Drawing.Point(20, 50);
			this.txtAppEngTitle.Name = "txtAppEngTitle";
			this.txtAppEngTitle.Size = new System.Drawing.Size(300, 14);
			this.txtAppEngTitle.TabIndex = 1;
			this.txtAppEngTitle.Text = "Example School Web album builder with Accessibility";
			// 
			// txtVersion
			// 
			this.txtVersion.AutoSize = true;
			this.txtVersion.Location = new System.Drawing.Point(20, 75);
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.Size = new System.Drawing.Size(65, 12);
			this.txtVersion.TabIndex = 2;
			this.txtVersion.Text = "版本 1.0.2";
			// 
			// okBtn
			// 
			this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okBtn.Location = new System.Drawing.Point(135, 105);
			this.okBtn.Name = "okBtn";
			this.okBtn.Size = new System.Drawing.Size(75, 23);
			this.okBtn.TabIndex = 3;
			this.okBtn.Text = "確定";
			this.okBtn.UseVisualStyleBackColor = true;
			// 
			// About
			// 
			this.AcceptButton = this.okBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(345, 145);
			this.Controls.Add(this.okBtn);
			this.Controls.Add(this.txtVersion);
			this.Controls.Add(this.txtAppEngTitle);
			this.Controls.Add(this.txtAppChtTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "關於";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
