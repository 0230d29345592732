/*
 * Draws a Code 39 barcode of a text as an image (PNG bytes) for the printed forms
 * (clsExelHelper.SetBarcode loads it into a Bitmap and puts it on the sheet).
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace VELBEVIK
{
    public class clsBarCode
    {
        // Code 39: 9 phần tử mỗi ký tự (vạch, khoảng, vạch, ... , vạch), 1 là phần tử rộng.
        private const string xKyTu = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. *$/+%";
        private static readonly string[] xMau = {
            "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101", "100100100", "001100100",
            "100001001", "001001001", "101001000", "000011001", "100011000", "001011000", "000001101", "100001100", "001001100", "000011100",
            "100000011", "001000011", "101000010", "000010011", "100010010", "001010010", "000000111", "100000110", "001000110", "000010110",
            "110000001", "011000001", "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010010100",
            "010101000", "010100010", "010001010", "000101010" };

        /// <summary>
        /// Mã vạch của xDuLieu (chữ thường được viết hoa, ký tự ngoài bảng Code 39 bị bỏ): vạch cao
        /// xCao điểm ảnh, vạch hẹp 1 điểm, rộng 3 điểm; xHienChu in chữ dưới vạch, xTieuDe (nếu có)
        /// in phía trên.
        /// </summary>
        public static byte[] GetCode(string xDuLieu, int xCao, bool xHienChu, string xTieuDe)
        {
            string xMa = "*";
            foreach (char c in (xDuLieu ?? string.Empty).ToUpper())
            {
                if (c != '*' && xKyTu.IndexOf(c) >= 0)
                {
                    xMa += c;
                }
            }
            xMa += "*";

            const int xHep = 1, xRong = 3, xLe = 10;
            int xDai = 0;
            foreach (char c in xMa)
            {
                foreach (char p in xMau[xKyTu.IndexOf(c)])
                {
                    xDai += p == '1' ? xRong : xHep;
                }
                xDai += xHep;
            }

            using (Font xFont = new Font(FontFamily.GenericSansSerif, 8))
            {
                int xTren = string.IsNullOrEmpty(xTieuDe) ? 0 : xFont.Height;
                int xDuoi = xHienChu ? xFont.Height : 0;
                using (Bitmap bmp = new Bitmap(xDai + 2 * xLe, xTren + xCao + xDuoi))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    int x = xLe;
                    foreach (char c in xMa)
                    {
                        string xPhanTu = xMau[xKyTu.IndexOf(c)];
                        for (int i = 0; i < xPhanTu.Length; i++)
                        {
                            int w = xPhanTu[i] == '1' ? xRong : xHep;
                            if (i % 2 == 0)
                            {
                                g.FillRectangle(Brushes.Black, x, xTren, w, xCao);
                            }
                            x += w;
                        }
                        x += xHep;
                    }
                    StringFormat xGiua = new StringFormat();
                    xGiua.Alignment = StringAlignment.Center;
                    if (xTren > 0)
                    {
                        g.DrawString(xTieuDe, xFont, Brushes.Black, new RectangleF(0, 0, bmp.Width, xTren), xGiua);
                    }
                    if (xDuoi > 0)
                    {
                        g.DrawString(xMa.Trim('*'), xFont, Brushes.Black, new RectangleF(0, xTren + xCao, bmp.Width, xDuoi), xGiua);
                    }
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Png);
                        return ms.ToArray();
                    }
                }
            }
        }
    }
}
