/*
 * Extends RichTextBox so that its caret can be kept out of sight while the control has focus,
 * switched by the HideCaret property.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValvoTra
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner,System.Design")]//该属性设置继承于容器类控件，如Panel,Group
    partial class CustomRichTextBox:System.Windows.Forms.RichTextBox
    {
        private bool _HideCaret;

        /// <summary> 
        /// 覆盖窗口消息处理过程 
        /// </summary> 
        /// <param name="m">所需处理的Windows消息</param> 
        protected override void WndProc(ref Message m)
        {
            // When HideCaret is set, the focus messages are handled here and are not passed to
            // base.WndProc, so the control never builds its own caret. A caret made by CreateCaret
            // stays hidden until ShowCaret is called, and the 1x1 caret created on focus is never
            // shown; DestroyCaret removes it when focus leaves. When HideCaret is false, both
            // messages fall through to the default handling.
            switch (m.Msg)
            {
                case WM_SETFOCUS:
                    {
                        if (!this._HideCaret)
                        {
                            break;
                        }
                        CreateCaret(this.Handle, IntPtr.Zero, 1, 1);
                        return;
                    }
                case WM_KILLFOCUS:
                    {
                        if (!this._HideCaret)
                        {
                            break;
                        }
                        DestroyCaret();
                        return;
                    }
            }
            base.WndProc(ref m);
        }

        /// <summary> 
        /// 是否隐藏光标，设为false则显示光标
        /// </summary> 
        [Description("隐藏光标"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(false)]    
        public bool HideCaret
        {
            get { return _HideCaret; }
            set { _HideCaret = value; }
        }
    }
}
