// Stand-in for Microsoft.VisualBasic.FileIO, which Debian's Mono does not ship.
// It holds only the members that FileNameChanger calls.
using System.IO;
using System.Text;

namespace Microsoft.VisualBasic.FileIO
{
    public enum FieldType { Delimited, FixedWidth }

    public class TextFieldParser
    {
        private readonly StreamReader reader;

        // Like the real parser, a byte-order mark overrides the default encoding.
        public TextFieldParser(string path, Encoding defaultEncoding) { reader = new StreamReader(path, defaultEncoding, true); }

        public FieldType TextFieldType { get; set; }

        public string ReadLine() { return reader.ReadLine(); }

        public void Close() { reader.Close(); }
    }

    public static class FileSystem
    {
        // Renames the file inside its own folder.
        public static void RenameFile(string file, string newName)
        {
            File.Move(file, Path.Combine(Path.GetDirectoryName(file), newName));
        }
    }
}
