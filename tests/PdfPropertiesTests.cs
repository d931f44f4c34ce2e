/*
 * Tests build a small PDF with a title and author in a fresh temporary folder, then check reading,
 * writing and listing through PdfProperties.
 */
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using pdfPropChanger;
using Xunit;

public class PdfPropertiesTests
{
    private static string MakePdf()
    {
        // A new subdirectory for each call keeps the folder that the Files test lists down to the
        // files that test makes.
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "a.pdf");
        using (var document = new PdfDocument())
        {
            document.AddPage();
            document.Info.Title = "My title";
            document.Info.Author = "Me";
            document.Save(path);
        }
        return path;
    }

    [Fact]
    public void GetReadsTheDocumentInformation()
    {
        var values = PdfProperties.Get(MakePdf());
        Assert.Equal("My title", values[0]);
        // Subject was never set, and Get is expected to give an empty string for it, not null.
        Assert.Equal("", values[1]);
        Assert.Equal("Me", values[2]);
    }

    [Fact]
    public void SetWritesTheSixValues()
    {
        var path = MakePdf();
        PdfProperties.Set(path, new[] { "T", "S", "A", "C", "My producer", "K" });
        var values = PdfProperties.Get(path);
        Assert.Equal(new[] { "T", "S", "A", "C" }, values[..4]);
        // Producer is only checked to contain the written text, so text added around it on saving
        // still passes.
        Assert.Contains("My producer", values[4]);
        Assert.Equal("K", values[5]);
    }

    [Fact]
    public void FilesTakesThePathAloneOrEveryPdfOfItsFolder()
    {
        var path = MakePdf();
        var folder = Path.GetDirectoryName(path);
        var other = Path.Combine(folder, "b.pdf");
        File.Copy(path, other);
        File.WriteAllText(Path.Combine(folder, "c.txt"), "");
        Assert.Equal(new[] { path }, PdfProperties.Files(path, false));
        // The c.txt file must be left out by the *.pdf filter, and Order sorts the result because
        // GetFiles promises no order.
        Assert.Equal(new[] { path, other }, PdfProperties.Files(path, true).Order());
    }
}
