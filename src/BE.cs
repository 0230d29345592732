/*
 * Holds two 60-slot string arrays, each slot null until assigned.
 */
namespace VELBEVIK
{
    public class BE
    {
        public string[] Value = new string[60];
        public string[] myPar = new string[60];
        public BE() { }
    }
}
