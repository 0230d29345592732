/*
 * Checks the static helpers of clsAll against fixed expected strings: SQL literal formatting, date
 * conversion between day-first and month-first order, conversion between Unicode and two legacy
 * Vietnamese encodings, reading an amount in Vietnamese words, and text compression. Each test is
 * a plain input-to-output check with no shared state, and only the literal test changes the thread
 * culture, restoring it afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using Xunit;

namespace VELBEVIK.Tests
{
    public class ClsAllTests
    {
        /// <summary>
        /// Each row is value, kind and expected literal: kind 1 quotes text and doubles an inner
        /// quote ("O'Neil" gives 'O''Neil'), while kind 3 writes the value bare; null, DBNull and
        /// the empty string give NULL under both kinds shown.
        /// </summary>
        public static TheoryData<object, int, string> SqlLiterals => new TheoryData<object, int, string>
        {
            { null, 1, "NULL" },
            { DBNull.Value, 3, "NULL" },
            { "", 1, "NULL" },
            { "", 3, "NULL" },
            { "O'Neil", 1, "'O''Neil'" },
            { "12", 3, "12" },
            { "false", 3, "false" },
            { 1.5m, 3, "1.5" },
            { (double?)0.25, 3, "0.25" },
        };

        [Theory, MemberData(nameof(SqlLiterals))]
        public void IsDBNULL_quotes_text_writes_numbers_bare_and_empty_as_NULL(object value, int kind, string expected)
        {
            // vi-VN writes a decimal comma, so getting "1.5" for 1.5m and "0.25" for 0.25 shows
            // that IsDBNULL formats numbers without the current culture.
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
            try
            {
                Assert.Equal(expected, clsAll.IsDBNULL(value, kind));
            }
            finally
            {
                // Restored in finally so that a failed assertion does not leave later tests on the
                // same thread running under vi-VN.
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        /// <summary>
        /// Input is day-first and output is a # literal in month-first order, so "5/1/2020
        /// 13:45:10" becomes "#01/05/2020 13:45:10#" with both parts padded and the time kept; an
        /// empty date mask, an empty string and "NULL" give NULL, and an existing literal passes
        /// through unchanged.
        /// </summary>
        [Theory]
        [InlineData("15/03/2012", "#03/15/2012#")]
        [InlineData("5/1/2020 13:45:10", "#01/05/2020 13:45:10#")]
        [InlineData("  /  /", "NULL")]
        [InlineData("", "NULL")]
        [InlineData("#03/15/2012#", "#03/15/2012#")]
        [InlineData("NULL", "NULL")]
        public void DateVN2SQL_gives_Jet_date_literal_or_NULL(string vn, string sql)
        {
            Assert.Equal(sql, clsAll.DateVN2SQL(vn));
        }

        [Theory]
        [InlineData("15/03/2012", "03/15/2012")]
        [InlineData("01/12/2020", "12/01/2020")]
        public void Dates_convert_both_ways_between_VN_and_US_order(string vn, string us)
        {
            // Each pair is checked three ways: text to text, DateTime back to day-first text, and
            // day-first text to DateTime.
            Assert.Equal(us, clsAll.DateVN2US(vn));
            DateTime d = DateTime.ParseExact(us, "MM/dd/yyyy", CultureInfo.InvariantCulture);
            Assert.Equal(vn, clsAll.DateUS2VN(d));
            Assert.Equal(d, clsAll.StringVNToDate(vn));
        }

        [Theory]
        [InlineData("aàảãáạ ăằẳẵắặ âầẩẫấậ eèẻẽéẹ êềểễếệ iìỉĩíị oòỏõóọ ôồổỗốộ ơờởỡớợ uùủũúụ ưừửữứự yỳỷỹýỵ đ")]
        [InlineData("ĂÂĐÊÔƠƯ AEIOUY")]
        public void TCVN3_round_trips_every_vowel_and_tone(string text)
        {
            // Each vowel group lists the base letter and then its five tones, so the round trip
            // covers every toned vowel in both cases.
            Assert.Equal(text, clsAll.T2U(clsAll.U2T(text)));
        }

        [Theory]
        [InlineData("Cộng hoà xã hội chủ nghĩa Việt Nam", "Céng hoµ x· héi chñ nghÜa ViÖt Nam")]
        [InlineData("Độc lập - Tự do - Hạnh phúc", "§éc lËp - Tù do - H¹nh phóc")]
        [InlineData("ẤN ĐỘ", "ÊN §é")]
        [InlineData("aàảãáạ ăằẳẵắặ âầẩẫấậ eèẻẽéẹ êềểễếệ iìỉĩíị oòỏõóọ ôồổỗốộ ơờởỡớợ uùủũúụ ưừửữứự yỳỷỹýỵ đ ĂÂĐÊÔƠƯ",
            "a\u00B5\u00B6\u00B7\u00B8\u00B9 \u00A8\u00BB\u00BC\u00BD\u00BE\u00C6 \u00A9\u00C7\u00C8\u00C9\u00CA\u00CB e\u00CC\u00CE\u00CF\u00D0\u00D1 \u00AA\u00D2\u00D3\u00D4\u00D5\u00D6 i\u00D7\u00D8\u00DC\u00DD\u00DE o\u00DF\u00E1\u00E2\u00E3\u00E4 \u00AB\u00E5\u00E6\u00E7\u00E8\u00E9 \u00AC\u00EA\u00EB\u00EC\u00ED\u00EE u\u00EF\u00F1\u00F2\u00F3\u00F4 \u00AD\u00F5\u00F6\u00F7\u00F8\u00F9 y\u00FA\u00FB\u00FC\u00FD\u00FE \u00AE \u00A1\u00A2\u00A7\u00A3\u00A4\u00A5\u00A6")]
        public void U2T_writes_TCVN3_codes(string unicode, string tcvn3)
        {
            // Compared with the exact legacy code strings, so any single wrong code fails the test
            // even if T2U would read it back.
            Assert.Equal(tcvn3, clsAll.U2T(unicode));
        }

        [Theory]
        [InlineData("aaøaûaõaùaï aêaèaúaüaéaë aâaàaåaãaáaä eeøeûeõeùeï eâeàeåeãeáeä iìæóíò ooøoûoõoùoï oâoàoåoãoáoä ôôøôûôõôùôï uuøuûuõuùuï ööøöûöõöùöï yyøyûyõyùî ñ",
            "aàảãáạ ăằẳẵắặ âầẩẫấậ eèẻẽéẹ êềểễếệ iìỉĩíị oòỏõóọ ôồổỗốộ ơờởỡớợ uùủũúụ ưừửữứự yỳỷỹýỵ đ")]
        [InlineData("AAØAÛAÕAÙAÏ AÊAÈAÚAÜAÉAË AÂAÀAÅAÃAÁAÄ EEØEÛEÕEÙEÏ EÂEÀEÅEÃEÁEÄ IÌÆÓÍÒ OOØOÛOÕOÙOÏ OÂOÀOÅOÃOÁOÄ ÔÔØÔÛÔÕÔÙÔÏ UUØUÛUÕUÙUÏ ÖÖØÖÛÖÕÖÙÖÏ YYØYÛYÕYÙÎ Ñ",
            "AÀẢÃÁẠ ĂẰẲẴẮẶ ÂẦẨẪẤẬ EÈẺẼÉẸ ÊỀỂỄẾỆ IÌỈĨÍỊ OÒỎÕÓỌ ÔỒỔỖỐỘ ƠỜỞỠỚỢ UÙỦŨÚỤ ƯỪỬỮỨỰ YỲỶỸÝỴ Đ")]
        [InlineData("Coäng hoøa xaõ hoäi chuû nghóa Vieät Nam", "Cộng hòa xã hội chủ nghĩa Việt Nam")]
        [InlineData("Ñoäc laäp - Töï do - Haïnh phuùc, ñöôïc", "Độc lập - Tự do - Hạnh phúc, được")]
        public void VN2UN_reads_every_VNI_vowel_and_tone(string vni, string unicode)
        {
            // Rows cover every vowel with each tone in lower and upper case, plus two ordinary
            // sentences.
            Assert.Equal(unicode, clsAll.VN2UN(vni));
        }

        /// <summary>
        /// Words start with a capital and end with a space; 1005000 shows "không trăm" for an empty
        /// hundreds digit and "lẻ" for an empty tens digit, and 2000000000 shows that empty lower
        /// groups are left out.
        /// </summary>
        [Theory]
        [InlineData("0", "Không ")]
        [InlineData("15", "Mười lăm ")]
        [InlineData("21", "Hai mươi mốt ")]
        [InlineData("1005000", "Một triệu không trăm lẻ năm nghìn ")]
        [InlineData("2000000000", "Hai tỷ ")]
        public void SayMoney_reads_the_amount_in_Vietnamese_words(string amount, string words)
        {
            Assert.Equal(words, clsAll.SayMoney(amount));
        }

        [Fact]
        public void Compress_is_gzip_of_utf8_in_base64_and_round_trips()
        {
            // Non-ASCII letters and an XML entity are included so that any encoding or escaping
            // change would show in the comparison.
            string text = "<dsContent><TEN_DV>Công ty TNHH Việt &amp; Cộng sự</TEN_DV></dsContent>";
            string packed = clsAll.Compress(text);
            // Decoded by hand (base64, then gzip, then UTF-8), which fixes the stored format and
            // not only the round trip.
            using (GZipStream gz = new GZipStream(new MemoryStream(Convert.FromBase64String(packed)), CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(gz, Encoding.UTF8))
            {
                Assert.Equal(text, reader.ReadToEnd());
            }
            // Decompress must give back the same text from the same packed string.
            Assert.Equal(text, clsAll.Decompress(packed));
        }
    }
}
