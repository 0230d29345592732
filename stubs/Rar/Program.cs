// Stand-in for the RAR command-line tool that clsAll.GetExtractor() hands out. It takes the commands the
// program issues and archives with ZIP (System.IO.Compression):
//   e [-ep] <archive> [file...] [dir\] [/o+|-o-]   extract entries, without their paths, into dir (or the current one)
//   a [-p<pw>] [-o+] [-ep] <archive> <file...>      add files under their own names, replacing entries of that name
// System.IO.Compression cannot encrypt, so -p is accepted and the archive is written without a password.
// Exit codes as RAR's: 0 done, 6 archive cannot be opened, 7 wrong command line, 10 no file matched.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;

namespace Rar
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Switches start with '-'; with '/' only the short forms, since '/' also starts a path here.
            List<string> sw = args.Where(a => a.StartsWith("-") || Regex.IsMatch(a, "^/(o[+-]?|y|ep)$", RegexOptions.IgnoreCase))
                                  .Select(a => a.Substring(1).ToLowerInvariant()).ToList();
            List<string> rest = args.Where(a => !(a.StartsWith("-") || Regex.IsMatch(a, "^/(o[+-]?|y|ep)$", RegexOptions.IgnoreCase))).ToList();
            if (rest.Count < 2) return 7;
            string lenh = rest[0].ToLowerInvariant(), archive = rest[1];
            List<string> files = rest.Skip(2).ToList();
            try
            {
                if (lenh == "e") return GiaiNen(archive, files, !sw.Contains("o-"));
                if (lenh == "a") return Nen(archive, files);
            }
            catch (IOException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 6;
            }
            catch (InvalidDataException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 6;
            }
            return 7;
        }

        private static int GiaiNen(string archive, List<string> files, bool ghiDe)
        {
            // The last name ending in a separator, or naming a folder, is where to extract.
            string dich = Directory.GetCurrentDirectory();
            if (files.Count > 0)
            {
                string cuoi = files[files.Count - 1];
                if (cuoi.EndsWith("\\") || cuoi.EndsWith("/") || Directory.Exists(cuoi))
                {
                    dich = cuoi;
                    files.RemoveAt(files.Count - 1);
                }
            }
            Directory.CreateDirectory(dich);
            int so = 0;
            using (ZipArchive zip = ZipFile.OpenRead(archive))
            {
                foreach (ZipArchiveEntry en in zip.Entries)
                {
                    if (en.Name.Length == 0) continue;
                    if (files.Count > 0 && !files.Any(f => string.Equals(Path.GetFileName(f), en.Name, StringComparison.OrdinalIgnoreCase))) continue;
                    string ra = Path.Combine(dich, en.Name);
                    if (!ghiDe && File.Exists(ra)) continue;
                    en.ExtractToFile(ra, true);
                    so++;
                }
            }
            return so > 0 ? 0 : 10;
        }

        private static int Nen(string archive, List<string> files)
        {
            if (files.Count == 0) return 7;
            using (ZipArchive zip = ZipFile.Open(archive, ZipArchiveMode.Update))
            {
                foreach (string f in files)
                {
                    string ten = Path.GetFileName(f);
                    foreach (ZipArchiveEntry cu in zip.Entries.Where(x => x.FullName == ten).ToList()) cu.Delete();
                    zip.CreateEntryFromFile(f, ten, CompressionLevel.Optimal);
                }
            }
            return 0;
        }
    }
}
