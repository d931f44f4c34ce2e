using System.IO;
using System.Linq;
using PdfSharp.Pdf.IO;

namespace pdfPropChanger
{
    // The PDF work, with no WPF types, so that the tests compile this file alone.
    internal static class PdfProperties
    {
        // The document information keys, in the order of the fields on the window.
        public static readonly string[] Keys = { "/Title", "/Subject", "/Author", "/Creator", "/Producer", "/Keywords" };

        public static string[] Get(string path)
        {
            using (var document = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                return Keys.Select(key => document.Info.Elements.GetString(key)).ToArray();
        }

        public static void Set(string path, string[] values)
        {
            using (var document = PdfReader.Open(path, PdfDocumentOpenMode.Modify))
            {
                for (int i = 0; i < Keys.Length; i++)
                    document.Info.Elements.SetString(Keys[i], values[i]);
                document.Save(path);
            }
        }

        // The file in path alone, or with allFiles every PDF file in its folder.
        public static string[] Files(string path, bool allFiles) =>
            allFiles ? Directory.GetFiles(Path.GetDirectoryName(path), "*.pdf") : new[] { path };
    }
}
