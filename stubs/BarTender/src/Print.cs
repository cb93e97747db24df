// Stand-in for BarTender's print SDK (Seagull.BarTender.Print), which no registry serves and which
// drives a label printer through the BarTender program: the members that the barcode printing
// calls. A document is opened from its template file; printing sends nothing to any printer.
using System;
using System.IO;

namespace Seagull.BarTender.Print
{
    public enum Result
    {
        Success,
        Failure
    }

    public enum SaveOptions
    {
        DoNotSaveChanges
    }

    /// <summary>The print engine; its documents are label templates (.btw).</summary>
    public class Engine : IDisposable
    {
        public Engine(bool start)
        {
            Documents = new Documents();
        }

        public Documents Documents { get; private set; }

        /// <summary>Stops the engine; nothing runs behind this stand-in.</summary>
        public void Stop() { }

        public void Dispose() { }
    }

    public class Documents
    {
        /// <summary>Opens a label template; the file must exist.</summary>
        public LabelFormatDocument Open(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("Label template not found.", fileName);
            return new LabelFormatDocument(fileName);
        }
    }

    public class LabelFormatDocument
    {
        internal LabelFormatDocument(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }

        public Result Print()
        {
            return Result.Success;
        }

        /// <summary>Closes the document; the template file is left as it is.</summary>
        public void Close(SaveOptions options) { }
    }
}
