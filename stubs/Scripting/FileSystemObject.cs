// Stand-in for the COM Scripting Runtime (scrrun.dll, FileSystemObject family), which does not exist
// under Mono: the members the program calls, doing the real file work on System.IO.
using System.IO;
using System.Text;

namespace Scripting
{
    public enum IOMode { ForReading = 1, ForWriting = 2, ForAppending = 8 }

    public enum Tristate { TristateTrue = -1, TristateFalse = 0, TristateUseDefault = -2, TristateMixed = -2 }

    public class FileSystemObject
    {
        public TextStream OpenTextFile(string FileName, IOMode IOMode = IOMode.ForReading, bool Create = false, Tristate Format = Tristate.TristateFalse)
        {
            // TristateFalse and TristateUseDefault both mean UTF-8 without a byte order mark here,
            // where the Scripting Runtime reads and writes text in the system's ANSI code page.
            Encoding enc = Format == Tristate.TristateTrue ? Encoding.Unicode : new UTF8Encoding(false);
            if (IOMode == IOMode.ForReading)
                return new TextStream(new StreamReader(FileName, enc), null);
            if (!Create && !System.IO.File.Exists(FileName))
                throw new FileNotFoundException(FileName);
            return new TextStream(null, new StreamWriter(FileName, IOMode == IOMode.ForAppending, enc));
        }

        public bool FileExists(string FileSpec) { return System.IO.File.Exists(FileSpec); }

        public bool FolderExists(string FolderSpec) { return Directory.Exists(FolderSpec); }

        public void CreateFolder(string Path) { Directory.CreateDirectory(Path); }

        public void CopyFile(string Source, string Destination, bool OverWriteFiles = true)
        {
            System.IO.File.Copy(Source, Destination, OverWriteFiles);
        }

        /// <summary>
        /// Force is ignored, wildcards are not expanded, and a missing file raises no error, unlike
        /// in the Scripting Runtime.
        /// </summary>
        public void DeleteFile(string FileSpec, bool Force = false) { System.IO.File.Delete(FileSpec); }

        public File GetFile(string FilePath) { return new File(new FileInfo(FilePath)); }
    }

    public class FileSystemObjectClass : FileSystemObject { }

    public class File
    {
        private readonly FileInfo info;

        public File(FileInfo info)
        {
            if (!info.Exists) throw new FileNotFoundException(info.FullName);
            this.info = info;
        }

        public object Size { get { return info.Length; } }
    }

    public class TextStream
    {
        private readonly StreamReader reader;
        private readonly StreamWriter writer;

        public TextStream(StreamReader reader, StreamWriter writer)
        {
            this.reader = reader;
            this.writer = writer;
        }

        public bool AtEndOfStream { get { return reader.EndOfStream; } }

        public string ReadLine() { return reader.ReadLine(); }

        public void WriteLine(string Text = "") { writer.WriteLine(Text); }

        public void Close()
        {
            if (reader != null) reader.Close();
            if (writer != null) writer.Close();
        }
    }
}
