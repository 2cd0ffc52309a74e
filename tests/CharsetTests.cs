/*
 * Checks the app's Java charsets (Cp437, Cp850, Windows1252 and the joined Cp865AndWindows1252)
 * through the standard java.nio encoder and decoder. It also checks the CodePageManager helpers,
 * which pick a charset by code page number or by double-byte font. Encode and Decode wrap a string
 * or byte array in a buffer so that each test can compare plain arrays. Encode reports unmappable
 * characters unless asked to replace them, while Decode always replaces them.
 */
using Com.Seltetec.Labelprinter.Charset;
using Com.Seltetec.Labelprinter.Property;
using Java.Nio;
using Java.Nio.Charset;
using Xunit;

public class CharsetTests {
	/// <summary>
	/// Only the remaining bytes of the returned buffer are copied, so the array holds what the
	/// encoder wrote and not the buffer's spare capacity.
	/// </summary>
	static byte[] Encode (Charset charset, string text, bool replace = false)
	{
		var encoder = charset.NewEncoder ();
		// Without replace, the encoder keeps the java.nio default for unmappable characters, which
		// is to report them by throwing.
		if (replace)
			encoder = encoder.OnUnmappableCharacter (CodingErrorAction.Replace);
		var buffer = encoder.Encode (CharBuffer.Wrap (text));
		var bytes = new byte [buffer.Remaining ()];
		buffer.Get (bytes);
		return bytes;
	}

	/// <summary>
	/// Decoding always replaces, so a byte with no character comes back as U+FFFD instead of
	/// throwing.
	/// </summary>
	static string Decode (Charset charset, params byte[] bytes) =>
		charset.NewDecoder ().OnUnmappableCharacter (CodingErrorAction.Replace).Decode (ByteBuffer.Wrap (bytes)).ToString ()!;

	[Fact]
	public void EncoderAndDecoderRoundTripNonAsciiText ()
	{
		var cp437 = new Cp437 ();
		// Each non-ASCII character maps to a single byte: Ç to 0x80 and é to 0x82, while A keeps
		// its ASCII value.
		Assert.Equal (new byte[] { 0x41, 0x80, 0x82 }, Encode (cp437, "AÇé"));
		Assert.Equal ("AÇé", Decode (cp437, 0x41, 0x80, 0x82));
	}

	[Fact]
	public void UnmappableCharactersAreReportedOrReplaced ()
	{
		// The Java exception surfaces as Java.Lang.Throwable, so the exception class is checked
		// through the text of its message.
		var e = Assert.Throws<Java.Lang.Throwable> (() => Encode (new Cp437 (), "€"));
		Assert.Contains ("UnmappableCharacterException", e.Message);
		// With replacement, Ж, which Windows-1252 lacks, becomes '?' (0x3F), while € maps to 0x80.
		Assert.Equal (new byte[] { 0x3F, 0x80 }, Encode (new Windows1252 (), "Ж€", replace: true));
		// 0x81 has no character in Windows-1252.
		Assert.Equal ("\uFFFDé", Decode (new Windows1252 (), 0x81, 0xE9));
		Assert.Equal ("\uFFFD", CodePageManager.GetStrings (new byte[] { 0x81 }, 1252));
		// A character outside the BMP is one character, so it becomes one '?'.
		Assert.Equal (new byte[] { 0x41, 0x3F, 0x42 }, CodePageManager.GetBytes ("A\U0001F600B", 437));
	}

	[Fact]
	public void ContainsItselfButNotAnotherPage ()
	{
		var cp850 = new Cp850 ();
		// Contains holds for the same instance and for a fresh Cp850, so it does not depend on
		// object identity, but it is false for Cp437.
		Assert.True (cp850.Contains (cp850));
		Assert.True (cp850.Contains (new Cp850 ()));
		Assert.False (cp850.Contains (new Cp437 ()));
	}

	[Fact]
	public void GetBytesAndGetStringsUseTheCodePage ()
	{
		// In code page 850, ß is 0xE1 and the other letters keep their ASCII values, so the same
		// six bytes decode back to the word.
		Assert.Equal (new byte[] { 0x53, 0x74, 0x72, 0x61, 0xE1, 0x65 }, CodePageManager.GetBytes ("Straße", 850));
		Assert.Equal ("Straße", CodePageManager.GetStrings (new byte[] { 0x53, 0x74, 0x72, 0x61, 0xE1, 0x65 }, 850));
		// Code page 1251 holds both the Cyrillic letters and €, which maps to 0x88.
		Assert.Equal (new byte[] { 0xC6, 0xE6, 0x88 }, CodePageManager.GetBytes ("Жж€", 1251));
		Assert.Equal ("Жж", CodePageManager.GetStrings (new byte[] { 0xC6, 0xE6 }, 1251));
		// Unlike Encode without replace, GetBytes turns an unmappable character into '?' instead
		// of throwing.
		Assert.Equal (new byte[] { 0x3F }, CodePageManager.GetBytes ("Ж", 437));
	}

	[Fact]
	public void DoubleByteFontsUseTheirCharsetAndOtherFontsTheCodePage ()
	{
		// A double-byte font overrides code page 437 and gives two bytes per character, while a
		// font value of 0 falls back to the code page.
		Assert.Equal (new byte[] { 0xC7, 0xD1, 0xB1, 0xB9 }, CodePageManager.GetBytes ("한국", 437, CodePageManager.DoubleByteFontKorean));
		Assert.Equal (new byte[] { 0x82, 0xA0 }, CodePageManager.GetBytes ("あ", 437, CodePageManager.DoubleByteFontJapanese));
		Assert.Equal (new byte[] { 0x80 }, CodePageManager.GetBytes ("Ç", 437, 0));
	}

	[Fact]
	public void Cp865AndWindows1252TakesEachHalfFromItsPage ()
	{
		// A character encodes only if its byte in a page lies in the range the joined charset
		// takes from that page, as the no-break space case shows.
		var joined = new Cp865AndWindows1252 ();
		// Ç and ø from Cp865 (0x80, 0x9B); ° from Windows-1252 (0xB0), which Cp865 has at 0xF8.
		Assert.Equal (new byte[] { 0x80, 0x9B, 0xB0 }, Encode (joined, "Çø°"));
		Assert.Equal ("Çø°", Decode (joined, 0x80, 0x9B, 0xB0));
		// No-break space is 0xFF in Cp865 and 0xA0 in Windows-1252: neither half holds it.
		Assert.Equal (new byte[] { 0x3F }, Encode (joined, "\u00a0", replace: true));
	}

	[Fact]
	public void AnUnsupportedCodePageThrows ()
	{
		// Code page 9999 is unknown: GetBytes names the number in its message, and GetStrings
		// raises an IllegalArgumentException.
		Assert.Contains ("9999", Assert.Throws<Java.Lang.Throwable> (() => CodePageManager.GetBytes ("x", 9999)).Message);
		Assert.Contains ("IllegalArgumentException", Assert.Throws<Java.Lang.Throwable> (() => CodePageManager.GetStrings (new byte[] { 0x41 }, 9999)).Message);
	}
}
