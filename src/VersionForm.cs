/*
 * Shows the about dialog as one shared form. The static constructor builds the only instance,
 * which GetInstance hands out. InitializeComponent lays out fixed labels, a read-only description
 * box, an OK button and two link labels. The handlers close the form or open a web page in the
 * default browser.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace TagMemo
{
	/// <summary>
	/// バージョン情報を表示するためのフォーム
	/// </summary>
	public class VersionForm : Form
	{
		/// <summary>
		/// Holds the only instance; the constructor is private, so every caller receives this same
		/// form.
		/// </summary>
		public static VersionForm versionForm;
		
		private VersionForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Runs once, before the class is first used, so the instance exists before GetInstance can
		/// return it.
		/// </summary>
		static VersionForm()
		{
			versionForm = new VersionForm();
		}

		public static VersionForm GetInstance()
		{
			return versionForm;
		}
		
		/// <summary>
		/// OKボタンが押されたときの処理
		/// </summary>
		void Button_OK_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// リンクラベル(Blog)をクリックしたときの処理
		/// </summary>
		void LinkedBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Setting LinkVisited makes the label draw in its visited colour from now on.
			LinkedBlog.LinkVisited = true;
			System.Diagnostics.Process.Start("http://blog.example/");
		}

		/// <summary>
		/// リンクラベル(Twitter)をクリックしたときの処理
		/// </summary>
		void LinkedTwitter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkedTwitter.LinkVisited = true;
			System.Diagnostics.Process.Start("http://twitter.com/Pritaria");
		}
		
		/// <summary>
		/// 使用したリソースを破棄する
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label TitleLabel;
		private System.Windows.Forms.Label VersionLabel;
		private System.Windows.Forms.Label LastModified;
		private System.Windows.Forms.Label ModifiedDate;
		private System.Windows.Forms.Label CopyRight;
		private System.Windows.Forms.Label Auther;
		private System.Windows.Forms.TextBox IntroductApplication;
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.GroupBox LinkedBox;
		private System.Windows.Forms.LinkLabel LinkedTwitter;
		private System.Windows.Forms.LinkLabel LinkedBlog;
		
		/// <summary>
		/// コントロールを初期化する
		/// </summary>
		private void InitializeComponent()
		{
			this.TitleLabel = new System.Windows.Forms.Label();
			this.VersionLabel = new System.Windows.Forms.Label();
			this.LastModified = new System.Windows.Forms.Label();
			this.ModifiedDate = new System.Windows.Forms.Label();
			this.CopyRight = new System.Windows.Forms.Label();
			this.Auther = new System.Windows.Forms.Label();
			this.IntroductApplication = new System.Windows.Forms.TextBox();
			this.Button_OK = new System.Windows.Forms.Button();
			this.LinkedBox = new System.Windows.Forms.GroupBox();
			this.LinkedTwitter = new System.Windows.Forms.LinkLabel();
			this.LinkedBlog = new System.Windows.Forms.LinkLabel();
			this.LinkedBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// TitleLabel
			// 
			this.TitleLabel.AutoSize = true;
			this.TitleLabel.Font = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.TitleLabel.Location = new System.Drawing.Point(82, 16);
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.Size = new System.Drawing.Size(117, 33);
			this.TitleLabel.TabIndex = 0;
			this.TitleLabel.Text = "TagMemo";
			// 
			// VersionLabel
			// 
			this.VersionLabel.AutoSize = true;
			this.VersionLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.VersionLabel.Location = new System.Drawing.Point(205, 37);
			this.VersionLabel.Name = "VersionLabel";
			this.VersionLabel.Size = new System.Drawing.Size(49, 12);
			this.VersionLabel.TabIndex = 1;
			this.VersionLabel.Text = "Ver 0.4.0";
			// 
			// LastModified
			// 
			this.LastModified.AutoSize = true;
			this.LastModified.Location = new System.Drawing.Point(58, 67);
			this.LastModified.Name = "LastModified";
			this.LastModified.Size = new System.Drawing.Size(80, 12);
			this.LastModified.TabIndex = 2;
			this.LastModified.Text = "LastModified : ";
			// 
			// ModifiedDate
			// 
			this.ModifiedDate.AutoSize = true;
			this.ModifiedDate.Location = new System.Drawing.Point(156, 67);
			this.ModifiedDate.Name = "ModifiedDate";
			this.ModifiedDate.Size = new System.Drawing.Size(103, 12);
			this.ModifiedDate.TabIndex = 3;
			this.ModifiedDate.Text = "2011/4/15 12:25:22";
			// 
			// CopyRight
			// 
			this.CopyRight.AutoSize = true;
			this.CopyRight.Location = new System.Drawing.Point(58, 93);
			this.CopyRight.Name = "CopyRight";
			this.CopyRight.Size = new System.Drawing.Size(102, 12);
			this.CopyRight.TabIndex = 4;
			this.CopyRight.Text = "Copyright (C) 2011";
			// 
			// Auther
			// 
			this.Auther.AutoSize = true;
			this.Auther.Location = new System.Drawing.Point(188, 93);
			this.Auther.Name = "Auther";
			this.Auther.Size = new System.Drawing.Size(65, 12);
			this.Auther.TabIndex = 5;
			this.Auther.Text = "by Pritaria";
			// 
			// IntroductApplication
			// 
			this.IntroductApplication.Location = new System.Drawing.Point(49, 147);
			this.IntroductApplication.Multiline = true;
			this.IntroductApplication.Name = "IntroductApplication";
			this.IntroductApplication.ReadOnly = true;
			this.IntroductApplication.Size = new System.Drawing.Size(210, 83);
			this.IntroductApplication.TabIndex = 7;
			this.IntroductApplication.Text = "TagMemoはタグ管理に秀でたメモ帳です.\r\n思いついたアイデアをタグにまとめてTagMemoで管理し" +
			"ましょう！\r\n\r\nこのソフトウェアを利用した際のいかなる責任はすべて自己責任でお願いします" +
			".";
			// 
			// Button_OK
			// 
			this.Button_OK.Location = new System.Drawing.Point(108, 236);
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = new System.Drawing.Size(75, 23);
			this.Button_OK.TabIndex = 8;
			this.Button_OK.Text = "OK";
			this.Button_OK.UseVisualStyleBackColor = true;
			this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
			// 
			// LinkedBox
			// 
			this.LinkedBox.Controls.Add(this.LinkedTwitter);
			this.LinkedBox.Controls.Add(this.LinkedBlog);
			this.LinkedBox.Location = new System.Drawing.Point(74, 108);
			this.LinkedBox.Name = "LinkedBox";
			this.LinkedBox.Size = new System.Drawing.Size(164, 33);
			this.LinkedBox.TabIndex = 9;
			this.LinkedBox.TabStop = false;
			this.LinkedBox.Text = "Link";
			// 
			// LinkedTwitter
			// 
			this.LinkedTwitter.AutoSize = true;
			this.LinkedTwitter.Location = new System.Drawing.Point(97, 15);
			this.LinkedTwitter.Name = "LinkedTwitter";
			this.LinkedTwitter.Size = new System.Drawing.Size(41, 12);
			this.LinkedTwitter.TabIndex = 1;
			this.LinkedTwitter.TabStop = true;
			this.LinkedTwitter.Text = "Twitter";
			this.LinkedTwitter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkedTwitter_LinkClicked);
			// 
			// LinkedBlog
			// 
			this.LinkedBlog.AutoSize = true;
			this.LinkedBlog.Location = new System.Drawing.Point(34, 15);
			this.LinkedBlog.Name = "LinkedBlog";
			this.LinkedBlog.Size = new System.Drawing.Size(28, 12);
			this.LinkedBlog.TabIndex = 0;
			this.LinkedBlog.TabStop = true;
			this.LinkedBlog.Text = "Blog";
			this.LinkedBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkedBlog_LinkClicked);
			// 
			// VersionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add(this.LinkedBox);
			this.Controls.Add(this.Button_OK);
			this.Controls.Add(this.IntroductApplication);
			this.Controls.Add(this.Auther);
			this.Controls.Add(this.CopyRight);
			this.Controls.Add(this.ModifiedDate);
			this.Controls.Add(this.LastModified);
			this.Controls.Add(this.VersionLabel);
			this.Controls.Add(this.TitleLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VersionForm";
			this.Text = "バージョン情報";
			this.LinkedBox.ResumeLayout(false);
			this.LinkedBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
