/*
 * File-system helpers; MakeFileSysDir makes sure a working folder (the temp folder of the prints)
 * exists before files are written into it.
 */
using System.IO;

namespace VELBEVIK
{
    public class clsFile
    {
        public static void MakeFileSysDir(string xThuMuc)
        {
            if (!Directory.Exists(xThuMuc))
            {
                Directory.CreateDirectory(xThuMuc);
            }
        }
    }
}
