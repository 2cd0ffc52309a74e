package com.seltetec.labelprinter.print;

import java.io.ByteArrayOutputStream;

/** PackBits compression of printer raster data, row by row. */
public class RunLengthEncoding {
	public static final boolean D = false;

	public RunLengthEncoding() {
	}

	/**
	 * PackBits over height rows of width bytes: a run of 2 to 128 equal bytes becomes (byte)(1 - n)
	 * and the byte; a literal stretch of 1 to 128 bytes becomes (byte)(n - 1) and the bytes.
	 */
	public static byte[] encode(byte[] source, int width, int height) {
		ByteArrayOutputStream out = new ByteArrayOutputStream();
		for (int row = 0; row < height; row++) {
			int start = row * width, end = start + width, i = start;
			while (i < end) {
				int run = 1;
				while (i + run < end && run < 128 && source[i + run] == source[i])
					run++;
				if (run >= 2) {
					out.write(1 - run);
					out.write(source[i]);
					i += run;
					continue;
				}
				int literal = i;
				while (i < end && i - literal < 128 && !(i + 1 < end && source[i] == source[i + 1]))
					i++;
				out.write(i - literal - 1);
				out.write(source, literal, i - literal);
			}
		}
		return out.toByteArray();
	}
}
