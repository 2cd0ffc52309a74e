package com.seltetec.labelprinter.property;

import com.seltetec.labelprinter.charset.*;
import java.nio.charset.Charset;

/** Turns text into the bytes of a printer code page or double-byte font, and back. */
public final class CodePageManager {
	public static final byte DOUBLE_BYTE_FONT_KOREAN = 124;
	public static final byte DOUBLE_BYTE_FONT_CHINESE_BIG5 = 125;
	public static final byte DOUBLE_BYTE_FONT_CHINESE_GB2312 = 126;
	public static final byte DOUBLE_BYTE_FONT_JAPANESE = 127;

	public CodePageManager() {
	}

	/** Encodes text in that code page; a character that the page lacks becomes '?'. */
	public static byte[] getBytes(String text, int codePage) {
		return text.getBytes(charset(codePage));
	}

	/** Encodes text in a double-byte font's charset; any other font is left to the code page. */
	public static byte[] getBytes(String text, int codePage, int font) {
		switch (font) {
		case DOUBLE_BYTE_FONT_KOREAN:
			return text.getBytes(Charset.forName("EUC-KR"));
		case DOUBLE_BYTE_FONT_CHINESE_BIG5:
			return text.getBytes(Charset.forName("Big5"));
		case DOUBLE_BYTE_FONT_CHINESE_GB2312:
			return text.getBytes(Charset.forName("GB2312"));
		case DOUBLE_BYTE_FONT_JAPANESE:
			return text.getBytes(Charset.forName("Shift_JIS"));
		default:
			return getBytes(text, codePage);
		}
	}

	/** Decodes bytes of that code page; a byte that has no character becomes U+FFFD. */
	public static String getStrings(byte[] data, int codePage) {
		return new String(data, charset(codePage));
	}

	private static Charset charset(int codePage) {
		switch (codePage) {
		case 437: return new Cp437();
		case 737: return new Cp737();
		case 775: return new Cp775();
		case 850: return new Cp850();
		case 852: return new Cp852();
		case 855: return new Cp855();
		case 857: return new Cp857();
		case 858: return new Cp858();
		case 860: return new Cp860();
		case 862: return new Cp862();
		case 863: return new Cp863();
		case 864: return new Cp864();
		case 865: return new Cp865();
		case 866: return new Cp866();
		case 928: return new Cp928();
		case 1250: return new Windows1250();
		case 1251: return new Windows1251();
		case 1252: return new Windows1252();
		case 1253: return new Windows1253();
		default: throw new IllegalArgumentException("Unsupported code page: " + codePage);
		}
	}
}
