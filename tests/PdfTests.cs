/*
 * Checks PDFDataManager's page counting and page rendering against small PDFs in the data folder,
 * using the running application's Context. A page renders to a Bitmap of its size in points, on
 * white, with the page's rotation applied. Missing files, pages out of range and files that are
 * not PDFs give null or a count of 0.
 */
using System;
using System.IO;
using Android.Graphics;
using Com.Seltetec.Labelprinter.Print;
using Xunit;

public class PdfTests {
	// Page 1 is 200 x 100 points; page 2 is 300 x 150 with a black rectangle from (50, 50) to
	// (150, 100) in PDF space, so rows 50 to 100 from the top.
	static readonly string Pdf = System.IO.Path.Combine (AppContext.BaseDirectory, "data", "two-pages.pdf");

	static Android.Content.Context Context => Android.App.Application.Context;

	[Fact]
	public void PagesAreCountedAndRenderedOnWhite ()
	{
		Assert.Equal (2, PDFDataManager.GetCountPDFPages (Context, Pdf));
		var page = PDFDataManager.GetBitmaptoPDFPages (Context, Pdf, 2)!;
		Assert.Equal ((300, 150), (page.Width, page.Height));
		// The rectangle covers rows 50 to 100, so (100, 75) is black, while (10, 10) and (100,
		// 120) stay white; -1 is opaque white read as a signed int.
		Assert.Equal (unchecked ((int) 0xFF000000), page.GetPixel (100, 75));
		Assert.Equal (-1, page.GetPixel (10, 10));
		Assert.Equal (-1, page.GetPixel (100, 120));
		var first = PDFDataManager.GetBitmaptoPDFPages (Context, Pdf, 1)!;
		Assert.Equal ((200, 100), (first.Width, first.Height));
	}

	[Fact]
	public void ARotatedPageIsRenderedAsShown ()
	{
		// 200 x 100 points turned a quarter clockwise; its left quarter is black, and shows on top.
		var rotated = System.IO.Path.Combine (AppContext.BaseDirectory, "data", "rotated.pdf");
		var page = PDFDataManager.GetBitmaptoPDFPages (Context, rotated, 1)!;
		// The quarter turn swaps width and height, and the black left quarter ends up in the top
		// 50 rows.
		Assert.Equal ((100, 200), (page.Width, page.Height));
		Assert.Equal (unchecked ((int) 0xFF000000), page.GetPixel (50, 25));
		Assert.Equal (-1, page.GetPixel (50, 150));
	}

	[Fact]
	public void ARelativeNameIsTakenUnderTheFilesFolder ()
	{
		// The path is made relative to the current directory, and the count of 2 shows it still
		// reaches the same file.
		var relative = System.IO.Path.GetRelativePath (Environment.CurrentDirectory, Pdf);
		Assert.Equal (2, PDFDataManager.GetCountPDFPages (Context, relative));
	}

	[Fact]
	public void MissingFilesPagesAndNonPdfsGiveNothing ()
	{
		var missing = System.IO.Path.Combine (AppContext.BaseDirectory, "data", "missing.pdf");
		// Pages are numbered from 1, so both 0 and 3 fall outside a two-page file.
		Assert.Null (PDFDataManager.GetBitmaptoPDFPages (Context, Pdf, 3));
		Assert.Null (PDFDataManager.GetBitmaptoPDFPages (Context, Pdf, 0));
		Assert.Null (PDFDataManager.GetBitmaptoPDFPages (Context, missing, 1));
		Assert.Equal (0, PDFDataManager.GetCountPDFPages (Context, missing));
		var text = System.IO.Path.GetTempFileName ();
		File.WriteAllText (text, "not a PDF");
		Assert.Equal (0, PDFDataManager.GetCountPDFPages (Context, text));
		File.Delete (text);
	}
}
