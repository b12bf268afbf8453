/*
 * Shows an image as a borderless, topmost splash window whose per-pixel transparency comes from
 * the bitmap itself. Show passes the image to ShowLoginingForm, which sizes and shows the private
 * ShowForm and then paints it through SetBitmap with UpdateLayeredWindow. Hide closes and disposes
 * that window, which is created once per FrmLoadForm instance, and FormMove and FormPoint read and
 * write it directly. Exceptions while showing or hiding are caught and discarded.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GALBEZO.Beautify
{
    public class FrmLoadForm
    {
        /// <summary>
        /// A constant alpha applied on top of each pixel's own alpha; 0xFF leaves the bitmap's
        /// transparency unchanged.
        /// </summary>
        byte m_Opactiy = 0xFF;
        ShowForm m_Form = new ShowForm();

        Bitmap m_Image;
        bool m_SetOpactiy = false;

        //对外属性，控制透明度
        public Byte Opactiy
        {
            // Setting this marks the value for the next show; otherwise ShowLoginingForm resets it
            // to 0xFF. Example: setting Opactiy to 128 and calling Show draws at about half
            // strength, SetBitmap then clears the flag, and a later Show draws at 0xFF again.
            set
            {
                m_Opactiy = value;
                m_SetOpactiy = true;
            }
            get
            {
                return m_Opactiy;
            }
        }

        //是否允许移动窗体
        public bool FormMove
        {
            set
            {
                m_Form.m_FormMove = value;
            }
            get
            {
                return m_Form.m_FormMove;
            }
        }

        //窗体位置
        public Point FormPoint
        {
            set
            {
                m_Form.Location = value;
            }
            get
            {
                return m_Form.Location;
            }
        }

        //提供方法，方便给窗体绘图
        void SetBitmap(Form p_Form, Bitmap p_Bitmap)
        {
            // The flag is cleared even when the bitmap is then rejected, since only 32-bit ARGB
            // bitmaps are drawn and any other format returns without touching the window.
            m_SetOpactiy = false;

            //判断是否是指定内存格式位图
            if (p_Bitmap.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb) return;

            //取得屏幕DC 
            IntPtr m_MemDc = Win32API.GetDC(IntPtr.Zero);
            //内存中的兼容DC 。
            IntPtr m_Dc = Win32API.CreateCompatibleDC(m_MemDc);
            IntPtr m_Bmp = IntPtr.Zero;
            IntPtr m_Bmp2 = IntPtr.Zero;
            // The GDI bitmap is selected into the memory DC and the previously selected object is
            // kept, so finally can restore it before deleting the bitmap.
            try
            {
                //创建Bitmap GDI对象
                m_Bmp = p_Bitmap.GetHbitmap(Color.FromArgb(0));
                //将位图选进MemDc
                m_Bmp2 = Win32API.SelectObject(m_Dc, m_Bmp);

                //设定分层窗体大小 
                SIZE m_Size = new SIZE();
                // The layered window takes the bitmap's size and the form's current screen
                // position; the source point stays at 0,0, and the color key argument is 0 because
                // ULW_ALPHA is used.
                m_Size.cx = p_Bitmap.Width;
                m_Size.cy = p_Bitmap.Height;
                //窗体位置
                POINT m_Point = new POINT();
                m_Point.x = p_Form.Left;
                m_Point.y = p_Form.Top;
                //源位置
                POINT m_Source = new POINT();
                //设定透明参数
                BLENDFUNCTION m_Blend = new BLENDFUNCTION();
                //透明操作模式为源图像alpha通道
                m_Blend.BlendOp = (byte)AlphaFlags.AC_SRC_OVER;
                //透明操作标志，此版为0
                m_Blend.BlendFlags = 0;
                //源图透明度
                m_Blend.SourceConstantAlpha = m_Opactiy;
                //透明格式为源图像alpha通道
                m_Blend.AlphaFormat = (byte)AlphaFlags.AC_SRC_ALPHA;

                //在分层窗口上绘图 
                Win32API.UpdateLayeredWindow(p_Form.Handle, m_MemDc,
                                            ref m_Point, ref m_Size, m_Dc,
                                            ref m_Source,
                                            0,
                                            ref m_Blend,
                                            (int)UpdateLayeredWindowsFlags.ULW_ALPHA);

            }
            finally
            {
                // Cleanup runs even if a call above throws: the screen DC is released, the old
                // bitmap is reselected so the new one can be deleted, and then the memory DC is
                // deleted.
                Win32API.ReleaseDC(IntPtr.Zero, m_MemDc);
                //放入新位图返回旧位图
                if (m_Bmp != IntPtr.Zero)
                {
                    Win32API.SelectObject(m_Dc, m_Bmp2);
                    Win32API.DeleteObject(m_Bmp);
                }
                //删除DC
                Win32API.DeleteDC(m_Dc);
            }
        }

        void ShowLoginingForm(object p_Image)
        {
            try
            {
                // Locks on the image object passed in; a non-Bitmap Image makes the cast throw,
                // and that exception is swallowed below.
                lock (p_Image)
                {
                    m_Image = (Bitmap)p_Image;

                    m_Form.Size = m_Image.Size;
                    m_Form.TopMost = true;
                    m_Form.BackgroundImage = m_Image;
                    m_Form.Show();
                    if (!m_SetOpactiy) m_Opactiy = 0xFF;
                    SetBitmap(m_Form, m_Image);
                    // Processes pending messages so the splash window paints while the caller
                    // keeps the UI thread busy.
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
            }
        }

        public void Show(Image p_Image)
        {
            try
            {
                ShowLoginingForm(p_Image);
            }
            catch (Exception)
            {
            }
        }

        public void Hide()
        {
            try
            {
                // The inner window is disposed here, and the field holding it is not replaced.
                m_Form.Close();
                m_Form.Dispose();
            }
            catch (Exception)
            {
            }
        }

        //产生Form类私有类
        class ShowForm : Form
        {
            public bool m_FormMove = false;
            public ShowForm()
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.TopMost = true;
                this.ShowInTaskbar = false;

                this.StartPosition = FormStartPosition.Manual;
                // The second assignment is the one in effect, so the window uses CenterScreen.
                this.StartPosition = FormStartPosition.CenterScreen;
            }

            protected override void OnLoad(EventArgs e)
            {
                base.OnLoad(e);
                base.Show();
                this.BringToFront();
                this.TopMost = true;               
            }

            protected override CreateParams CreateParams
            {
                get
                {
                    CreateParams m_NewParam = base.CreateParams;
                    // WS_EX_LAYERED is needed for UpdateLayeredWindow to draw this window from the
                    // bitmap.
                    m_NewParam.ExStyle |= (int)Win32API.ExtendedWindowStyles.WS_EX_LAYERED;
                    return m_NewParam;
                }
            }

            protected override void WndProc(ref Message m)
            {
                try
                {
                    // When moving is allowed, every hit test is answered with the fixed value 2
                    // and default processing is skipped; otherwise the message goes to the base
                    // handler.
                    if ((m.Msg == (int)Win32API.WindowsMessages.WM_NCHITTEST) && m_FormMove)
                    {
                        m.Result = (IntPtr)2;
                        return;
                    }
                }
                catch (Exception)
                {
                }
                base.WndProc(ref m);
            }
        }

        public enum AlphaFlags : byte
        {
            AC_SRC_OVER = 0x00, //源Bitmap按通道进行透明混合
            AC_SRC_ALPHA = 0x01,//源Bitmap包含alpha通道，且为32位位图
        }

        public enum UpdateLayeredWindowsFlags : int
        {
            ULW_COLORKEY = 0x00000001, //使用pzcrKkey指定的色彩为Key
            ULW_ALPHA = 0x00000002,    //使用pblend指定的透明度
            ULW_OPAQUE = 0x00000004,   //使用背景色进行混合
        }
    }
}
