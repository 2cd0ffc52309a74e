package com.seltetec.labelprinter.charset;

import java.nio.charset.Charset;
import java.nio.charset.CharsetDecoder;
import java.nio.charset.CharsetEncoder;

/** The printer code page Cp775: ASCII, then the characters of bytes 0x80-0xFF below. */
public class Cp775 extends Charset {
	static final String TABLE =
			"\u0106\u00fc\u00e9\u0101\u00e4\u0123\u00e5\u0107\u0142\u0113\u0156\u0157\u012b\u0179\u00c4\u00c5"
			+ "\u00c9\u00e6\u00c6\u014d\u00f6\u0122\u00a2\u015a\u015b\u00d6\u00dc\u00f8\u00a3\u00d8\u00d7\u00a4"
			+ "\u0100\u012a\u00f3\u017b\u017c\u017a\u201d\u00a6\u00a9\u00ae\u00ac\u00bd\u00bc\u0141\u00ab\u00bb"
			+ "\u2591\u2592\u2593\u2502\u2524\u0104\u010c\u0118\u0116\u2563\u2551\u2557\u255d\u012e\u0160\u2510"
			+ "\u2514\u2534\u252c\u251c\u2500\u253c\u0172\u016a\u255a\u2554\u2569\u2566\u2560\u2550\u256c\u017d"
			+ "\u0105\u010d\u0119\u0117\u012f\u0161\u0173\u016b\u017e\u2518\u250c\u2588\u2584\u258c\u2590\u2580"
			+ "\u00d3\u00df\u014c\u0143\u00f5\u00d5\u00b5\u0144\u0136\u0137\u013b\u013c\u0146\u0112\u0145\u2019"
			+ "\u00ad\u00b1\u201c\u00be\u00b6\u00a7\u00f7\u201e\u00b0\u2219\u00b7\u00b9\u00b3\u00b2\u25a0\u00a0";

	public Cp775() {
		super("Cp775", null);
	}

	@Override
	public boolean contains(Charset cs) {
		return SingleByteCodec.contains(this, cs);
	}

	@Override
	public CharsetDecoder newDecoder() {
		return new SingleByteCodec.Decoder(this, TABLE);
	}

	@Override
	public CharsetEncoder newEncoder() {
		return new SingleByteCodec.Encoder(this, TABLE);
	}
}
