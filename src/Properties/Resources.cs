//------------------------------------------------------------------------------
// Viết tay theo dạng một tệp Designer của Resources.resx. Các ảnh của chương trình không có
// trong mã nguồn, nên mỗi tên ảnh trả về một ảnh trống làm tại chỗ (TạoẢnh); IconError là
// một biểu tượng lỗi đơn giản để ErrorProvider của các ô nhập có cái hiện ra. Lib là tệp
// nén các mẫu in và sổ tay nghiệp vụ, nhúng vào chương trình với tên "VELBEVIK.Lib.rar".
//------------------------------------------------------------------------------

namespace VELBEVIK.Properties {
    using System;
    using System.Drawing;
    
    
    /// <summary>
    /// DebuggerNonUserCode marks every member here as non-user code, so stepping with Just My Code
    /// on passes over TạoẢnh and the getters instead of going into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Every other member of the class is static, so no instance is ever needed; the attribute
        /// only silences the analyzer rule about uncalled private code for this constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Ảnh trống 16x16 (trong suốt) hoặc một chấm màu, thay cho ảnh gốc không có trong mã nguồn.
        /// </summary>
        private static global::System.Drawing.Bitmap TạoẢnh(global::System.Drawing.Color mau) {
            // A new 16x16 bitmap is built on every call, so each getter hands back its own object
            // that the caller owns and can dispose without touching anyone else's copy; a Bitmap
            // made this way starts with every pixel fully transparent.
            global::System.Drawing.Bitmap bmp = new global::System.Drawing.Bitmap(16, 16);
            // Only Color.Transparent skips the drawing step; Color equality also compares how the
            // colour was made, so a see-through colour built another way, such as FromArgb(0, 255,
            // 255, 255), is not equal and still gets a circle drawn.
            if (mau != global::System.Drawing.Color.Transparent) {
                // The Graphics and the brush are both released before the bitmap is returned, so
                // no drawing surface stays attached to it.
                using (global::System.Drawing.Graphics g = global::System.Drawing.Graphics.FromImage(bmp))
                using (global::System.Drawing.SolidBrush b = new global::System.Drawing.SolidBrush(mau)) {
                    // The circle's 12x12 box starts at (2,2), leaving 2 clear pixels on each side:
                    // 2 + 12 + 2 = 16 in both directions.
                    g.FillEllipse(b, 2, 2, 12, 12);
                }
            }
            // Nothing is cached, so the next call repeats all of the work above and returns a
            // different object.
            return bmp;
        }
        
        /// <summary>
        /// This and each Bitmap property after it, down to XUONG, calls TạoẢnh with
        /// Color.Transparent on every read, so all of them give pixel-identical blank 16x16 images,
        /// and two reads of one property never return the same object.
        /// </summary>
        internal static global::System.Drawing.Bitmap agree {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        /// <summary>
        /// btn_AddFile and btn_AddFileTL produce the same pixels, so putting one in place of the
        /// other on a control changes nothing on screen.
        /// </summary>
        internal static global::System.Drawing.Bitmap btn_AddFile {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap btn_AddFileTL {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap cancel {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap ChangeFaceHover {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap check {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        /// <summary>
        /// Like every getter here, this allocates on each read; code that reads it inside a loop
        /// creates one bitmap per pass unless it keeps the first result.
        /// </summary>
        internal static global::System.Drawing.Bitmap chon {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap CloseAll {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap Config {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap contract {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap customs {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        /// <summary>
        /// The trailing x in names such as defaultx, Informationx, Questionx, stopx and Warningx is
        /// part of the identifier, so callers must use the names exactly as written.
        /// </summary>
        internal static global::System.Drawing.Bitmap defaultx {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap doit {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap edit {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        /// <summary>
        /// end and import are ordinary identifiers in C#, so these properties need no @ prefix.
        /// </summary>
        internal static global::System.Drawing.Bitmap end {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap erase {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap excel {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        /// <summary>
        /// A 16x16 fully transparent image, so any control that draws it as a background shows only
        /// what lies beneath.
        /// </summary>
        internal static global::System.Drawing.Bitmap FormBackGround {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap ghichu {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        /// <summary>
        /// group is a keyword only inside query expressions, so it works as a plain property name
        /// here.
        /// </summary>
        internal static global::System.Drawing.Bitmap group {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap import {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap Informationx {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap LEN {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap Logo_NORLELIO_Ngang {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap luu {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        /// <summary>
        /// This static Main is a Bitmap property, not an entry point: only a static method named
        /// Main can start a program, so it does not clash with Program.Main.
        /// </summary>
        internal static global::System.Drawing.Bitmap Main {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap PHAI {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap printer {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap printerto {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap Questionx {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap SoTayNghiepVu {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap stopx {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap teamviewer {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap thanhly {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap thelock {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap Thoat {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap TK {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap TRAI {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap Warningx {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        internal static global::System.Drawing.Bitmap xuathu {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        /// <summary>
        /// XUONG is the last of the blank images; IconError below is the only image member that
        /// passes a visible colour to TạoẢnh.
        /// </summary>
        internal static global::System.Drawing.Bitmap XUONG {
            get {
                return TạoẢnh(global::System.Drawing.Color.Transparent);
            }
        }
        
        /// <summary>
        /// Color.Red passes the Transparent test in TạoẢnh, so the icon shows a red 12x12 circle on
        /// a clear 16x16 field.
        /// </summary>
        internal static global::System.Drawing.Icon IconError {
            get {
                // GetHicon turns a newly made bitmap into a Windows icon handle, and
                // Icon.FromHandle wraps that handle, so each read builds a new bitmap and a new
                // Icon.
                return global::System.Drawing.Icon.FromHandle(TạoẢnh(global::System.Drawing.Color.Red).GetHicon());
            }
        }
        
        /// <summary>
        /// Each read opens the resource named VELBEVIK.Lib.rar and returns all of its bytes in a
        /// new array; the name must match the manifest resource name exactly, including case, or
        /// GetManifestResourceStream returns null and the CopyTo call below throws.
        /// </summary>
        internal static byte[] Lib {
            get {
                using (global::System.IO.Stream s = typeof(Resources).Assembly.GetManifestResourceStream("VELBEVIK.Lib.rar"))
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                    // The stream has only just been opened, so CopyTo reads it from the start to
                    // the end, and the MemoryStream grows to fit whatever size it is.
                    s.CopyTo(ms);
                    // ToArray copies the written bytes into a new array, so the result stays
                    // usable after both using blocks have disposed their streams.
                    return ms.ToArray();
                }
            }
        }
    }
}
