/*
 * Bundles a file's raw bytes with an optional file name and content type; the shorter constructors
 * chain to the three-argument one, passing null for whatever is omitted.
 */
namespace TaltaVel
{
    #region PostFormHelper
    public class FileParameter
    {
        public byte[] File { get; set; }
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public FileParameter(byte[] file) : this(file, null) { }
        public FileParameter(byte[] file, string filename) : this(file, filename, null) { }
        public FileParameter(byte[] file, string filename, string contenttype)
        {
            File = file;
            FileName = filename;
            ContentType = contenttype;
        }
    }
    #endregion
}
