/*
 * A TreeView that shows no scroll bars: the scroll-bar style bits are cleared when the window is
 * created and again each time the non-client area is recalculated. The style is read and written
 * through helpers that pick the 32-bit or 64-bit user32 entry point by pointer size. Keyboard
 * selections are also set again on SelectedNode after the base handling.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TalvaVik
{
    class CustomTreeView : TreeView
    {
        #region WinAPI
        const int WS_VSCROLL = 0x00200000;
        const int WS_HSCROLL = 0x00100000;
        /// <summary>
        /// Index passed to the window-long functions to reach the window's style bits.
        /// </summary>
        const int GWL_STYLE = -16;

        [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
        public static extern IntPtr GetWindowLong32(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll", EntryPoint = "GetWindowLongPtr", CharSet = CharSet.Auto)]
        public static extern IntPtr GetWindowLongPtr64(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLongPtr32(IntPtr hWnd, int nIndex, int dwNewLong);
        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLongPtr64(IntPtr hWnd, int nIndex, int dwNewLong);
        #endregion

        /// <summary>
        /// Removing both bits here covers window creation only; WndProc clears them again if they
        /// are set later.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams p = base.CreateParams;
                p.Style &= ~WS_VSCROLL;
                p.Style &= ~WS_HSCROLL;
                return p;
            }
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            // Only keyboard moves are set again; mouse and code selections keep what the base
            // class did.
            if (e.Action == TreeViewAction.ByKeyboard)
            {
                this.SelectedNode = e.Node;
            }
        }

        protected override void WndProc(ref Message m)
        {
            int style;
            switch (m.Msg)        
            {                         
                // When the non-client area size is recalculated, the style is read and written
                // back without either bar before the default handling runs.
                case 0x0083: // WM_NCCALCSIZE                                                                                                               
                    style = GetWindowLong(this.Handle, GWL_STYLE);
                    if ((style & WS_VSCROLL) == WS_VSCROLL)
                        SetWindowLong(this.Handle, GWL_STYLE, style &= ~WS_VSCROLL);
                    if ((style & WS_HSCROLL) == WS_HSCROLL)
                        SetWindowLong(this.Handle, GWL_STYLE, style & ~WS_HSCROLL);                
                    base.WndProc(ref m);
                    break;            
                default:                
                    base.WndProc(ref m);                
                    break;        
            }

        }

        /// <summary>
        /// IntPtr.Size is 4 in a 32-bit process, where GetWindowLong is used; otherwise
        /// GetWindowLongPtr is called and its result cut to int through long, which keeps the low
        /// 32 bits where the style bits lie.
        /// </summary>
        public static int GetWindowLong(IntPtr hWnd, int nIndex)
        {
            if (IntPtr.Size == 4)
                return (int)GetWindowLong32(hWnd, nIndex);
            else
                return (int)(long)GetWindowLongPtr64(hWnd, nIndex);
        }
        
      
        /// <summary>
        /// Uses the same pointer-size test as GetWindowLong and returns the previous value as an
        /// int.
        /// </summary>
        public static int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong)
       {
           if (IntPtr.Size == 4)
               return (int)SetWindowLongPtr32(hWnd, nIndex, dwNewLong);
           else
               return (int)(long)SetWindowLongPtr64(hWnd, nIndex, dwNewLong);
        }
    }
}
