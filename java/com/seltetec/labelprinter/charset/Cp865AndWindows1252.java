package com.seltetec.labelprinter.charset;

import java.nio.charset.Charset;
import java.nio.charset.CharsetDecoder;
import java.nio.charset.CharsetEncoder;

/** Two pages joined: ASCII, bytes 0x80-0xAF as in Cp865 and 0xB0-0xFF as in Windows-1252. */
public class Cp865AndWindows1252 extends Charset {
	static final String TABLE = Cp865.TABLE.substring(0, 0x30) + Windows1252.TABLE.substring(0x30);

	public Cp865AndWindows1252() {
		super("Cp865AndWindows1252", null);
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
