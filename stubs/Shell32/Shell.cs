// Stand-in for the Windows Shell (Shell.Application of "Microsoft Shell Controls And Automation"),
// which Mono cannot activate. It holds only what FileNameChanger calls; TagLibSharp reads the media.
using System;

namespace Shell32
{
    public class Shell
    {
        public Folder NameSpace(object folder) { return new Folder(folder.ToString()); }
    }

    public class Folder
    {
        private readonly string path;

        public Folder(string path) { this.path = path; }

        public FolderItem ParseName(string name) { return new FolderItem(System.IO.Path.Combine(path, name)); }

        // Column 27 is Length: the media's duration as hh:mm:ss, empty where none can be read.
        public string GetDetailsOf(object item, int column)
        {
            if (column != 27) { return string.Empty; }
            try
            {
                string itemPath = ((FolderItem)item).Path;
                // A QuickTime .mov is read the way TagLib reads MP4, which has the same box layout.
                string mimeType = System.IO.Path.GetExtension(itemPath).ToLowerInvariant() == ".mov" ? "taglib/mp4" : null;
                using (TagLib.File file = TagLib.File.Create(itemPath, mimeType, TagLib.ReadStyle.Average))
                {
                    TimeSpan duration = file.Properties?.Duration ?? TimeSpan.Zero;
                    return duration > TimeSpan.Zero ? duration.ToString(@"hh\:mm\:ss") : string.Empty;
                }
            }
            catch (Exception error) when (error is TagLib.UnsupportedFormatException || error is TagLib.CorruptFileException)
            {
                return string.Empty;
            }
        }
    }

    public class FolderItem
    {
        public FolderItem(string path) { Path = path; }

        public string Path { get; }
    }
}
