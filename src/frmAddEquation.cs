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
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public frmAddEquation()
		{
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

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnAddFile_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// As written, this method returns default(Point), which is the point with X and Y both
		/// zero.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private System.Drawing.Point getWordPoint()
		{
			return default(System.Drawing.Point);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void EQAutoInsert2MDB()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmAddEquation_Load(object sender, System.EventArgs e)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void wdApp_WindowSelectionChange(Microsoft.Office.Interop.Word.Selection Sel)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmAddEquation_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnQuit_Click(object sender, System.EventArgs e)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		/// <summary>
		/// DebuggerStepThrough makes the debugger step over this method rather than into it.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}
	}
}
