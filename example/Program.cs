// The library's example: each command calls the bindings as an app would and prints what comes back.
using System;
using System.Linq;
using Com.Seltetec.Labelprinter.Charset;
using Com.Seltetec.Labelprinter.Connectivity;
using Com.Seltetec.Labelprinter.Print;
using Com.Seltetec.Labelprinter.Property;
using Java.Nio;
using Java.Nio.Charset;
using Android.Graphics;

static class Program {
	/// <summary>
	/// Printed to stderr with exit code 2 when there are no arguments or when a command's argument
	/// count fails its `when` guard below.
	/// </summary>
	const string Usage = "usage: gatt UUID... | charsets TEXT | codepage TEXT CODEPAGE [FONT]"
		+ " | image PNG WIDTH OUTDIR | pdf PDF PAGE";

	static int Main (string[] args)
	{
		if (args.Length == 0) {
			Console.Error.WriteLine (Usage);
			return 2;
		}
		// The arguments after the command name. For a single argument this is an empty array, so a
		// bare "gatt" prints nothing and returns 0.
		var rest = args [1..];
		// Only Java exceptions that the bindings raise are caught here. Managed exceptions are not
		// caught, so a non-numeric argument's FormatException from int.Parse escapes Main.
		try {
			switch (args [0]) {
			case "gatt":
				foreach (var uuid in rest)
					Console.WriteLine ($"{uuid}: {BluetoothLEGattAttributes.Lookup (uuid, "Unknown")}");
				return 0;
			case "charsets" when rest.Length == 1:
				Charsets (rest [0]);
				return 0;
			// Two arguments call the two-argument GetBytes overload, and a third is parsed and
			// passed as the extra int. rest[1] is parsed again on the decode line, so the bytes
			// are turned back into text with the same code page number.
			case "codepage" when rest.Length is 2 or 3:
				var bytes = rest.Length == 2
					? CodePageManager.GetBytes (rest [0], int.Parse (rest [1]))
					: CodePageManager.GetBytes (rest [0], int.Parse (rest [1]), int.Parse (rest [2]));
				Console.WriteLine (Hex (bytes));
				Console.WriteLine (CodePageManager.GetStrings (bytes, int.Parse (rest [1])));
				return 0;
			case "image" when rest.Length == 3:
				return Image (rest [0], int.Parse (rest [1]), rest [2]);
			case "pdf" when rest.Length == 2:
				Pdf (rest [0], int.Parse (rest [1]));
				return 0;
			default:
				Console.Error.WriteLine (Usage);
				return 2;
			}
		} catch (Java.Lang.Throwable e) {
			Console.Error.WriteLine (e.Message);
			return 1;
		}
	}

	static void Charsets (string text)
	{
		Charset[] charsets = {
			new Cp437 (), new Cp737 (), new Cp775 (), new Cp850 (), new Cp852 (), new Cp855 (), new Cp857 (),
			new Cp858 (), new Cp860 (), new Cp862 (), new Cp863 (), new Cp864 (), new Cp865 (),
			new Cp865AndWindows1252 (), new Cp866 (), new Cp928 (), new Windows1250 (), new Windows1251 (),
			new Windows1252 (), new Windows1253 (),
		};
		foreach (var charset in charsets) {
			// Replace makes characters outside the code page encode to the encoder's replacement
			// bytes instead of throwing. The returned buffer starts at position 0, so Remaining()
			// is the encoded length.
			var encoded = charset.NewEncoder ().OnUnmappableCharacter (CodingErrorAction.Replace).Encode (CharBuffer.Wrap (text));
			var bytes = new byte [encoded.Remaining ()];
			encoded.Get (bytes);
			// Decoding the same bytes shows which characters survived the round trip, for example
			// text that became replacement characters.
			var decoded = charset.NewDecoder ().OnUnmappableCharacter (CodingErrorAction.Replace).Decode (ByteBuffer.Wrap (bytes));
			Console.WriteLine ($"{charset.GetType ().Name,-20} {Hex (bytes),-16} {decoded} contains itself: {charset.Contains (charset)}");
		}
	}

	static int Image (string png, int width, string outDir)
	{
		// DecodeFile gives null for a file it cannot decode. That case returns 1 before any
		// BitmapManager call.
		var bitmap = BitmapFactory.DecodeFile (png);
		if (bitmap == null) {
			Console.Error.WriteLine ($"cannot decode {png}");
			return 1;
		}
		Console.WriteLine ($"image {bitmap.Width}x{bitmap.Height}, at {width} dots: height {BitmapManager.GetBitmapHeight (bitmap, width)}, {BitmapManager.BytesOfWidth (width)} bytes a row");
		// Runs twice with the same width and 128, first with escStar false (labelled GS v 0), then
		// true (ESC *). Each run prints the data length and its first 8 bytes.
		foreach (var escStar in new[] { false, true }) {
			var data = BitmapManager.Bitmap2printerData (bitmap, width, 128, escStar, false);
			Console.WriteLine ($"{(escStar ? "ESC *" : "GS v 0")} printer data: {data.Length} bytes, {Hex (data.Take (8).ToArray ())}");
		}

		int w = bitmap.Width, h = bitmap.Height;
		// The buffer is sized to ByteCount so CopyPixelsToBuffer has room for every pixel. The
		// same count and dimensions are then passed to ByteBuffer2Bytes.
		var buffer = ByteBuffer.Allocate (bitmap.ByteCount);
		bitmap.CopyPixelsToBuffer (buffer);
		var pixels = BitmapManager.ByteBuffer2Bytes (buffer, bitmap.ByteCount, w, h);
		Console.WriteLine ($"RGBA pixels: {pixels.Length} bytes");
		// pixels is handed to ConvertToGray and then MakeDiffusionImageData, and no return value
		// is used. The mono and GS v 0 calls below read the same array afterwards.
		BitmapManager.ConvertToGray (pixels, w, h, true);
		BitmapManager.MakeDiffusionImageData (pixels, w, h, 2);
		Console.WriteLine ($"gray data: {w * h} bytes, diffused to 2 levels");
		var mono = BitmapManager.MakeMonoImageData (pixels, w, h, 128);
		Console.WriteLine ($"mono data: {mono.Length} bytes, first byte {BitmapManager.Log (mono [0])}");
		Console.WriteLine ($"GS v 0 data: {BitmapManager.MakeMonoGsvData (pixels, w, h, 128, true).Length} bytes");
		// The row length is BytesOfWidth(w), the bitmap's own width, not the width argument used
		// for the printer data above.
		Console.WriteLine ($"PackBits mono data: {RunLengthEncoding.Encode (mono, BitmapManager.BytesOfWidth (w), h).Length} bytes");

		BitmapManager.SaveBitmapToFileCache (BitmapManager.FloydSteinberg (bitmap, 128), outDir, "floyd-steinberg.png");
		Console.WriteLine ($"saved {System.IO.Path.Combine (outDir, "floyd-steinberg.png")}");
		return 0;
	}

	static void Pdf (string file, int page)
	{
		var context = Android.App.Application.Context;
		Console.WriteLine ($"{PDFDataManager.GetCountPDFPages (context, file)} pages");
		// A null page bitmap only prints a line, and the command still exits 0.
		var bitmap = PDFDataManager.GetBitmaptoPDFPages (context, file, page);
		if (bitmap == null) {
			Console.WriteLine ($"no bitmap for page {page}");
			return;
		}
		Console.WriteLine ($"page {page}: {bitmap.Width}x{bitmap.Height}");
		// Uses a fixed width of 384 dots and escStar false, whatever the page size.
		var data = BitmapManager.Bitmap2printerData (bitmap, 384, 128, false, false);
		Console.WriteLine ($"printer data at 384 dots: {data.Length} bytes");
	}

	/// <summary>
	/// Two uppercase hex digits per byte, joined by spaces. An empty array gives an empty string.
	/// </summary>
	static string Hex (byte[] bytes) => string.Join (" ", bytes.Select (b => b.ToString ("X2")));
}
