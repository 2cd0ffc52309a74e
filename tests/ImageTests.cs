/*
 * Exercises BitmapManager's path from an Android Bitmap to printer bytes. Pixels are copied out
 * without row padding, weighted to gray, optionally dithered, thresholded to one bit per dot and
 * wrapped in GS v 0 or ESC * commands. RunLengthEncoding's PackBits output, Floyd–Steinberg on a
 * Bitmap, file caching and the binary Log helper are covered too. The images are PNGs next to the
 * test assembly, decoded fresh on every call.
 */
using System;
using System.IO;
using System.Linq;
using Android.Graphics;
using Com.Seltetec.Labelprinter.Print;
using Java.Nio;
using Xunit;

public class ImageTests {
	// 20 x 30 pixels: x < 10 black, the rest white.
	static Bitmap HalfBlack () => BitmapFactory.DecodeFile (Data ("half-black.png"))!;
	// 16 x 4 pixels, gray 16 * x.
	static Bitmap Gradient () => BitmapFactory.DecodeFile (Data ("gradient.png"))!;

	static string Data (string name) => System.IO.Path.Combine (AppContext.BaseDirectory, "data", name);

	[Fact]
	public void SizesFollowTheScaledWidth ()
	{
		// Scaling the 20 x 30 image to width 10 keeps its aspect ratio: 30 * 10 / 20 = 15.
		Assert.Equal (15, BitmapManager.GetBitmapHeight (HalfBlack (), 10));
		// BytesOfWidth rounds up to whole bytes of eight dots: widths 1 and 8 need one byte, 9
		// needs two and 20 needs three.
		Assert.Equal (new[] { 1, 1, 2, 3 }, new[] { 1, 8, 9, 20 }.Select (BitmapManager.BytesOfWidth));
	}

	[Fact]
	public void PixelsCopiedFromTheBitmapLoseTheirRowPadding ()
	{
		var bitmap = HalfBlack ();
		var buffer = ByteBuffer.Allocate (bitmap.ByteCount);
		bitmap.CopyPixelsToBuffer (buffer);
		// The result has four bytes per pixel, so the first pixel is opaque black and pixel 19 of
		// the first row is opaque white.
		var pixels = BitmapManager.ByteBuffer2Bytes (buffer, bitmap.ByteCount, 20, 30);
		Assert.Equal (new byte[] { 0, 0, 0, 255 }, pixels [..4]);
		Assert.Equal (new byte[] { 255, 255, 255, 255 }, pixels [(19 * 4)..(20 * 4)]);

		// Two rows of 2 pixels, each row padded to 12 bytes.
		var padded = new byte [24];
		// Each 12-byte row holds 8 pixel bytes followed by 4 padding bytes, so 0xEE sits in the
		// first row's padding and 7 starts the second row.
		padded [8] = 0xEE;
		padded [12] = 7;
		var rows = BitmapManager.ByteBuffer2Bytes (ByteBuffer.Wrap (padded), 24, 2, 2);
		// Dropping the padding leaves 2 * 2 * 4 = 16 bytes, and the second row's first byte moves
		// from index 12 to index 8.
		Assert.Equal (16, rows.Length);
		Assert.Equal (7, rows [8]);
		Assert.DoesNotContain ((byte) 0xEE, rows);
	}

	[Fact]
	public void GrayWeighsTheChannelsBlendsTransparencyOverWhiteAndAutoLevelStretches ()
	{
		// Red, transparent, green, and black at a quarter opacity.
		byte[] rgba = { 255, 0, 0, 255, 0, 0, 0, 0, 0, 255, 0, 255, 0, 0, 0, 64 };
		// ConvertToGray works in place and writes one gray byte per pixel to the front of the
		// array. Red gives 76 and green 149 (255 times the luma weights, truncated), a transparent
		// pixel gives white, and black at alpha 64 over white gives 255 - 64 = 191.
		BitmapManager.ConvertToGray (rgba, 4, 1, false);
		Assert.Equal (new byte[] { 76, 255, 149, 191 }, rgba [..4]);

		byte[] dim = { 100, 100, 100, 255, 150, 150, 150, 255, 200, 200, 200, 255 };
		// Auto level maps the darkest gray, 100, to 0 and the brightest, 200, to 255, so 150 lands
		// at 127.
		BitmapManager.ConvertToGray (dim, 3, 1, true);
		Assert.Equal (new byte[] { 0, 127, 255 }, dim [..3]);
	}

	[Fact]
	public void DiffusionKeepsOnlyTheLevelsOfTheDepthAndTheMeanGray ()
	{
		var gray = Enumerable.Repeat ((byte) 64, 64).ToArray ();
		// Depth 2 leaves only the levels 0 and 255, so a flat gray of 64, about a quarter of 255,
		// turns roughly 16 of the 64 pixels white.
		BitmapManager.MakeDiffusionImageData (gray, 8, 8, 2);
		Assert.All (gray, g => Assert.True (g == 0 || g == 255));
		Assert.InRange (gray.Count (g => g == 255), 12, 20);

		var three = Enumerable.Repeat ((byte) 100, 16).ToArray ();
		// Depth 3 adds the middle level 127.
		BitmapManager.MakeDiffusionImageData (three, 4, 4, 3);
		Assert.All (three, g => Assert.Contains (g, new byte[] { 0, 127, 255 }));
	}

	[Fact]
	public void MonoDataSetsABitForEachDarkDotAndPadsRows ()
	{
		byte[] gray = { 0, 255, 0, 255, 0, 255, 0, 255, 127, 128 };
		// A gray strictly below 128 sets a bit, most significant first. The first eight values
		// give 0xAA, and of 127 and 128 only 127 is dark, giving 0x80 with the rest of the byte
		// zero.
		Assert.Equal (new byte[] { 0xAA, 0x80 }, BitmapManager.MakeMonoImageData (gray, 10, 1, 128));
		// Read as 5 x 2, each row packs into one byte: 0xA8 for the first and 0x50 for the second.
		// With the header flag, GS v 0 comes first, followed by 1 byte of width and 2 rows, each
		// as a little-endian pair.
		var gsv = BitmapManager.MakeMonoGsvData (gray, 5, 2, 128, true);
		Assert.Equal (new byte[] { 0x1D, 0x76, 0x30, 0x00, 1, 0, 2, 0, 0xA8, 0x50 }, gsv);
		Assert.Equal (new byte[] { 0xA8, 0x50 }, BitmapManager.MakeMonoGsvData (gray, 5, 2, 128, false));
	}

	[Fact]
	public void PackBitsEncodesRunsAndLiteralsRowByRow ()
	{
		byte[] rows = { 5, 5, 5, 1, 2, 7, 7, 7, 7, 7 };
		// Each row is encoded on its own: three 5s become a run (0xFE, that is 1 - 3), then 1, 2
		// become a literal with count byte 1, and the row of five 7s becomes 0xFC, 7.
		Assert.Equal (new byte[] { 0xFE, 5, 1, 1, 2, 0xFC, 7 }, RunLengthEncoding.Encode (rows, 5, 2));
		var longRun = Enumerable.Repeat ((byte) 9, 130).ToArray ();
		// A run longer than 128 is split: 128 nines as 0x81 and the remaining two as 0xFF.
		Assert.Equal (new byte[] { 0x81, 9, 0xFF, 9 }, RunLengthEncoding.Encode (longRun, 130, 1));
		var longLiteral = Enumerable.Range (0, 130).Select (i => (byte) i).ToArray ();
		// Literals are split at 128 bytes too: count 127 with bytes 0 to 127, then count 1 with
		// 128 and 129.
		var literal = RunLengthEncoding.Encode (longLiteral, 130, 1);
		Assert.Equal (new byte[] { 127, 0 }, literal [..2]);
		Assert.Equal (new byte[] { 1, 128, 129 }, literal [129..]);
	}

	[Fact]
	public void PrinterDataIsRasterWithGsV0 ()
	{
		// The 20-dot width needs 3 bytes per row, so the data is the 8-byte header plus 3 * 30
		// bytes, and ten black dots fill 0xFF plus the top two bits of 0xC0.
		var data = BitmapManager.Bitmap2printerData (HalfBlack (), 20, 128, false, false);
		Assert.Equal (new byte[] { 0x1D, 0x76, 0x30, 0x00, 3, 0, 30, 0 }, data [..8]);
		Assert.Equal (8 + 3 * 30, data.Length);
		Assert.Equal (new byte[] { 0xFF, 0xC0, 0x00 }, data [8..11]);
	}

	[Fact]
	public void PrinterDataWithEscStarComesIn24RowBands ()
	{
		var data = BitmapManager.Bitmap2printerData (HalfBlack (), 20, 128, true, false);
		// 30 rows: two bands of 5 + 20 * 3 + 1 bytes; the second band's last 18 rows are white.
		Assert.Equal (2 * 66, data.Length);
		Assert.Equal (new byte[] { 0x1B, 0x2A, 0x21, 20, 0, 0xFF, 0xFF, 0xFF }, data [..8]);
		// In the second band only rows 24 to 29 remain, so a black column starts 0xFC, and column
		// 10, the first white one, is all zeros.
		Assert.Equal (new byte[] { 0, 0, 0, 0x0A }, data [62..66]);
		Assert.Equal (new byte[] { 0x1B, 0x2A, 0x21, 20, 0, 0xFC, 0, 0 }, data [66..74]);
		Assert.Equal (new byte[] { 0, 0, 0 }, data [(71 + 10 * 3)..(71 + 11 * 3)]);
	}

	[Fact]
	public void DitheringMixesDotsWhereTheThresholdAloneWouldNot ()
	{
		var plain = BitmapManager.Bitmap2printerData (Gradient (), 16, 128, false, false);
		var dithered = BitmapManager.Bitmap2printerData (Gradient (), 16, 128, false, true);
		// Without dithering, x < 8 is black: each row is FF 00.
		Assert.Equal (new byte[] { 0xFF, 0x00 }, plain [8..10]);
		// Dithering changes which dots are set but not the layout, so the length stays the same.
		Assert.NotEqual (plain, dithered);
		Assert.Equal (plain.Length, dithered.Length);
	}

	[Fact]
	public void FloydSteinbergGivesOnlyBlackAndWhite ()
	{
		// The result is a new Bitmap of the same size, and the pixels are compared as uint because
		// GetPixel returns a signed ARGB int.
		var dithered = BitmapManager.FloydSteinberg (Gradient (), 128);
		Assert.Equal ((16, 4), (dithered.Width, dithered.Height));
		var pixels = Enumerable.Range (0, 64).Select (i => (uint) dithered.GetPixel (i % 16, i / 16)).ToList ();
		Assert.All (pixels, p => Assert.True (p == 0xFF000000 || p == 0xFFFFFFFF));
		Assert.Contains (0xFF000000, pixels);
		Assert.Contains (0xFFFFFFFF, pixels);
	}

	[Fact]
	public void SavedBitmapDecodesToTheSameSizeAndAFailureThrows ()
	{
		// A fresh directory two levels deep for each run shows that SaveBitmapToFileCache creates
		// any missing folders.
		var dir = System.IO.Path.Combine (System.IO.Path.GetTempPath (), "labelprinter-" + Guid.NewGuid (), "cache");
		BitmapManager.SaveBitmapToFileCache (HalfBlack (), dir, "saved.png");
		var saved = BitmapFactory.DecodeFile (System.IO.Path.Combine (dir, "saved.png"))!;
		Assert.Equal ((20, 30), (saved.Width, saved.Height));
		Assert.Equal (unchecked ((int) 0xFF000000), saved.GetPixel (0, 0));

		var file = System.IO.Path.Combine (dir, "saved.png");
		// Passing an existing file as the directory must throw a Java exception.
		Assert.Throws<Java.Lang.Throwable> (() => BitmapManager.SaveBitmapToFileCache (HalfBlack (), file, "inside-a-file.png"));
		// Deleting the parent removes the per-run folder along with its cache subfolder.
		Directory.Delete (System.IO.Path.GetDirectoryName (dir)!, true);
	}

	[Fact]
	public void LogShowsTheLowByteInBinary ()
	{
		// Only the low eight bits are shown, zero-padded, so 0x101 prints as 00000001.
		Assert.Equal ("10100101", BitmapManager.Log (0xA5));
		Assert.Equal ("00000001", BitmapManager.Log (0x101));
	}
}
