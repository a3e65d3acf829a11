/*
 * Declares a Windows Forms window that holds two CustomRichTextBox fields, two glass buttons, two
 * labels and a context menu. It also keeps object-typed references to a Word application, its
 * selection and an event source, plus a database connection field. A handler with the signature of
 * Word's WindowSelectionChange event, taking a Selection, sits beside the load, close and
 * button-click handlers.
 */
using System;
using System.Windows.Forms;
using ControlExs;
using Microsoft.CSharp.RuntimeBinder;

namespace ValvoTra
{
	public class frmAddEquation : System.Windows.Forms.Form
	{
		public frmAddEquation()
		{
			this.InitializeComponent();
		}

		private int iSelStart;

		private int iSelEnd;

		private ValvoTra.conn2MDB conn;

		/// <summary>
		/// This field is typed as object rather than as a Word interop interface, so any Word
		/// member reached through it needs a cast or a late-bound call.
		/// </summary>
		private object wdApp;

		private object wdSel;

		private object wdEvent;

		private System.ComponentModel.IContainer components;

		private ControlExs.QQGlassButton btnAddFile;

		private System.Windows.Forms.Label label1;

		private CustomRichTextBox rtRes;

		private ControlExs.QQGlassButton btnQuit;

		private CustomRichTextBox rtKey;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;

		private void btnAddFile_Click(object sender, System.EventArgs e)
		{
			if (this.iSelEnd <= this.iSelStart)
			{
				modPub.msgbox("请先在Word中选择公式！");
				return;
			}
			if (this.rtKey.Text.Trim() == "")
			{
				modPub.msgbox("请输入关键字！");
				return;
			}
			this.EQAutoInsert2MDB();
		}

		/// <summary>
		/// The screen point just below the selection in Word's active window.
		/// </summary>
		private System.Drawing.Point getWordPoint()
		{
			int left, top, width, height;
			((dynamic)this.wdApp).ActiveWindow.GetPoint(out left, out top, out width, out height, ((dynamic)this.wdSel).Range);
			return new System.Drawing.Point(left, top + height);
		}

		public void EQAutoInsert2MDB()
		{
			this.conn.Execute("INSERT INTO tbEquation (KeyWords, Equation) VALUES (?, ?)", this.rtKey.Text, this.rtRes.Text);
			modPub.msgbox("公式已添加！");
		}

		private void frmAddEquation_Load(object sender, System.EventArgs e)
		{
			this.wdApp = Microsoft.VisualBasic.Interaction.CreateObject("Word.Application");
			((dynamic)this.wdApp).Visible = true;
			this.wdEvent = (Microsoft.Office.Interop.Word.ApplicationEvents4_Event)this.wdApp;
			((Microsoft.Office.Interop.Word.ApplicationEvents4_Event)this.wdEvent).WindowSelectionChange += this.wdApp_WindowSelectionChange;
			this.conn = new conn2MDB();
		}

		private void wdApp_WindowSelectionChange(Microsoft.Office.Interop.Word.Selection Sel)
		{
			this.wdSel = Sel;
			this.iSelStart = Sel.Start;
			this.iSelEnd = Sel.End;
			this.rtRes.Text = Sel.Text;
			this.Location = this.getWordPoint();
		}

		private void frmAddEquation_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (this.wdEvent != null)
			{
				((Microsoft.Office.Interop.Word.ApplicationEvents4_Event)this.wdEvent).WindowSelectionChange -= this.wdApp_WindowSelectionChange;
			}
			if (this.conn != null)
			{
				this.conn.Close();
			}
		}

		private void btnQuit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// DebuggerStepThrough makes the debugger step over this method rather than into it.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnAddFile = new ControlExs.QQGlassButton();
			this.btnQuit = new ControlExs.QQGlassButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rtRes = new ValvoTra.CustomRichTextBox();
			this.rtKey = new ValvoTra.CustomRichTextBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Text = "公式：";
			// rtRes
			this.rtRes.ContextMenuStrip = this.contextMenuStrip1;
			this.rtRes.HideCaret = true;
			this.rtRes.Location = new System.Drawing.Point(72, 9);
			this.rtRes.Name = "rtRes";
			this.rtRes.ReadOnly = true;
			this.rtRes.Size = new System.Drawing.Size(300, 60);
			this.rtRes.TabIndex = 0;
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 81);
			this.label2.Name = "label2";
			this.label2.Text = "关键字：";
			// rtKey
			this.rtKey.ContextMenuStrip = this.contextMenuStrip1;
			this.rtKey.Location = new System.Drawing.Point(72, 78);
			this.rtKey.Name = "rtKey";
			this.rtKey.Size = new System.Drawing.Size(300, 40);
			this.rtKey.TabIndex = 1;
			// btnAddFile
			this.btnAddFile.Location = new System.Drawing.Point(216, 128);
			this.btnAddFile.Name = "btnAddFile";
			this.btnAddFile.Size = new System.Drawing.Size(75, 28);
			this.btnAddFile.TabIndex = 2;
			this.btnAddFile.Text = "添加";
			this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
			// btnQuit
			this.btnQuit.Location = new System.Drawing.Point(297, 128);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(75, 28);
			this.btnQuit.TabIndex = 3;
			this.btnQuit.Text = "退出";
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			// contextMenuStrip1
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem3 });
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Text = "复制";
			this.toolStripMenuItem1.Click += (s, e) => ((System.Windows.Forms.RichTextBox)this.contextMenuStrip1.SourceControl).Copy();
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Text = "粘贴";
			this.toolStripMenuItem3.Click += (s, e) => ((System.Windows.Forms.RichTextBox)this.contextMenuStrip1.SourceControl).Paste();
			// frmAddEquation
			this.ClientSize = new System.Drawing.Size(384, 166);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rtRes);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rtKey);
			this.Controls.Add(this.btnAddFile);
			this.Controls.Add(this.btnQuit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmAddEquation";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "添加公式";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmAddEquation_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAddEquation_FormClosed);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
