package com.seltetec.labelprinter.charset;

import java.nio.ByteBuffer;
import java.nio.CharBuffer;
import java.nio.charset.Charset;
import java.nio.charset.CharsetDecoder;
import java.nio.charset.CharsetEncoder;
import java.nio.charset.CoderResult;

/**
 * A single-byte printer code page, with its shared table-driven decoder and encoder. Bytes
 * 0x00-0x7F are ASCII; bytes 0x80-0xFF follow a table of 128 characters, where U+FFFD marks a
 * byte that has no character.
 */
abstract class SingleByteCharset extends Charset {
	static final char UNMAPPED = '\uFFFD';

	private final String table;

	SingleByteCharset(String name, String table) {
		super(name, null);
		this.table = table;
	}

	/** True for the same charset and for US-ASCII, which every page holds. */
	@Override
	public boolean contains(Charset cs) {
		return cs != null && (equals(cs) || cs.name().equals("US-ASCII"));
	}

	@Override
	public CharsetDecoder newDecoder() {
		return new Decoder(this, table);
	}

	@Override
	public CharsetEncoder newEncoder() {
		return new Encoder(this, table);
	}

	static final class Decoder extends CharsetDecoder {
		private final String table;

		Decoder(Charset cs, String table) {
			super(cs, 1f, 1f);
			this.table = table;
		}

		@Override
		protected CoderResult decodeLoop(ByteBuffer in, CharBuffer out) {
			while (in.hasRemaining()) {
				if (!out.hasRemaining())
					return CoderResult.OVERFLOW;
				int b = in.get(in.position()) & 0xff;
				char c = b < 0x80 ? (char) b : table.charAt(b - 0x80);
				if (c == UNMAPPED)
					return CoderResult.unmappableForLength(1);
				out.put(c);
				in.position(in.position() + 1);
			}
			return CoderResult.UNDERFLOW;
		}
	}

	static final class Encoder extends CharsetEncoder {
		private final String table;

		Encoder(Charset cs, String table) {
			super(cs, 1f, 1f);
			this.table = table;
		}

		@Override
		protected CoderResult encodeLoop(CharBuffer in, ByteBuffer out) {
			while (in.hasRemaining()) {
				if (!out.hasRemaining())
					return CoderResult.OVERFLOW;
				char c = in.get(in.position());
				int index = c < 0x80 || c == UNMAPPED ? -1 : table.indexOf(c);
				if (c >= 0x80 && index < 0)
					return CoderResult.unmappableForLength(Character.isHighSurrogate(c) && in.remaining() > 1
							&& Character.isLowSurrogate(in.get(in.position() + 1)) ? 2 : 1);
				out.put(c < 0x80 ? (byte) c : (byte) (0x80 + index));
				in.position(in.position() + 1);
			}
			return CoderResult.UNDERFLOW;
		}
	}
}
