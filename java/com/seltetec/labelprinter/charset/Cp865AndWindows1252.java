package com.seltetec.labelprinter.charset;

/** Two pages joined: ASCII, bytes 0x80-0xAF as in Cp865 and 0xB0-0xFF as in Windows-1252. */
public class Cp865AndWindows1252 extends SingleByteCharset {
	static final String TABLE = Cp865.TABLE.substring(0, 0x30) + Windows1252.TABLE.substring(0x30);

	public Cp865AndWindows1252() {
		super("Cp865AndWindows1252", TABLE);
	}
}
