package com.seltetec.labelprinter.print;

import android.graphics.Bitmap;
import java.io.File;
import java.io.FileOutputStream;
import java.io.IOException;
import java.io.OutputStream;
import java.nio.ByteBuffer;

/**
 * Turns images into printer data. Gray data is one unsigned byte a pixel, row by row. Mono data
 * is one bit a dot, 1 for black and the leftmost dot in the most significant bit, in rows of
 * bytesOfWidth(width) bytes; a dot is black where its gray is below the level.
 */
public class BitmapManager {
	public BitmapManager() {
	}

	public static int bytesOfWidth(int width) {
		return (width + 7) / 8;
	}

	/** The height of the bitmap scaled to width dots, its aspect kept. */
	public static int getBitmapHeight(Bitmap bitmap, int width) {
		return bitmap.getHeight() * width / bitmap.getWidth();
	}

	/** The RGBA pixels of a buffer of heightOfImage rows of size / heightOfImage bytes, without row padding. */
	public static byte[] byteBuffer2Bytes(ByteBuffer buffer, int size, int widthOfImage, int heightOfImage) {
		int stride = size / heightOfImage, rowBytes = widthOfImage * 4;
		byte[] out = new byte[rowBytes * heightOfImage];
		for (int y = 0; y < heightOfImage; y++)
			for (int i = 0; i < rowBytes; i++)
				out[y * rowBytes + i] = buffer.get(y * stride + i);
		return out;
	}

	/**
	 * Writes the gray data of RGBA pixels, as printed on white paper, into ptr; doAutoLevel stretches
	 * the gray range that occurs to 0-255.
	 */
	public static void convertToGray(byte[] ptr, int width, int height, boolean doAutoLevel) {
		int n = width * height, min = 255, max = 0;
		for (int i = 0; i < n; i++) {
			int r = ptr[i * 4] & 0xff, g = ptr[i * 4 + 1] & 0xff, b = ptr[i * 4 + 2] & 0xff, a = ptr[i * 4 + 3] & 0xff;
			int gray = 255 - (255 - (299 * r + 587 * g + 114 * b) / 1000) * a / 255;
			ptr[i] = (byte) gray;
			min = Math.min(min, gray);
			max = Math.max(max, gray);
		}
		if (doAutoLevel && max > min)
			for (int i = 0; i < n; i++)
				ptr[i] = (byte) (((ptr[i] & 0xff) - min) * 255 / (max - min));
	}

	/** Floyd-Steinberg error diffusion of gray data, in place, to depth levels spread evenly over 0-255. */
	public static void makeDiffusionImageData(byte[] ptr, int width, int height, int depth) {
		diffuse(ptr, width, height, value -> {
			int level = Math.round(Math.max(0, Math.min(255, value)) * (depth - 1) / 255f);
			return level * 255 / (depth - 1);
		});
	}

	public static byte[] makeMonoImageData(byte[] ptr, int width, int height, int level) {
		return makeMonoGsvData(ptr, width, height, level, false);
	}

	/** Mono data, preceded with addCommand by the raster command GS v 0: 1D 76 30 00 xL xH yL yH. */
	public static byte[] makeMonoGsvData(byte[] ptr, int width, int height, int level, boolean addCommand) {
		int rowBytes = bytesOfWidth(width), header = addCommand ? 8 : 0;
		byte[] out = new byte[header + rowBytes * height];
		if (addCommand) {
			byte[] command = { 0x1d, 0x76, 0x30, 0x00, (byte) rowBytes, (byte) (rowBytes >> 8), (byte) height, (byte) (height >> 8) };
			System.arraycopy(command, 0, out, 0, header);
		}
		for (int y = 0; y < height; y++)
			for (int x = 0; x < width; x++)
				if ((ptr[y * width + x] & 0xff) < level)
					out[header + y * rowBytes + x / 8] |= (byte) (0x80 >> (x % 8));
		return out;
	}

	/**
	 * The bitmap scaled to width dots as printer data: GS v 0 raster data, or with escStar the
	 * bit-image command ESC * 33 in bands of 24 rows. With dithering the gray is diffused to 2 levels first.
	 */
	public static byte[] bitmap2printerData(Bitmap bitmap, int width, int level, boolean escStar, boolean dithering) {
		int height = getBitmapHeight(bitmap, width);
		byte[] gray = grayData(Bitmap.createScaledBitmap(bitmap, width, height, true));
		if (dithering)
			makeDiffusionImageData(gray, width, height, 2);
		if (!escStar)
			return makeMonoGsvData(gray, width, height, level, true);
		int bands = (height + 23) / 24;
		byte[] out = new byte[bands * (5 + width * 3 + 1)];
		int o = 0;
		for (int band = 0; band < bands; band++) {
			out[o++] = 0x1b;
			out[o++] = 0x2a;
			out[o++] = 0x21;
			out[o++] = (byte) width;
			out[o++] = (byte) (width >> 8);
			for (int x = 0; x < width; x++)
				for (int k = 0; k < 24; k++) {
					int y = band * 24 + k;
					if (y < height && (gray[y * width + x] & 0xff) < level)
						out[o + x * 3 + k / 8] |= (byte) (0x80 >> (k % 8));
				}
			o += width * 3;
			out[o++] = 0x0a;
		}
		return out;
	}

	/** A new bitmap of opaque black and white pixels, Floyd-Steinberg dithered with threshold level. */
	public static Bitmap floydSteinberg(Bitmap src, int level) {
		int width = src.getWidth(), height = src.getHeight();
		byte[] gray = grayData(src);
		diffuse(gray, width, height, value -> value < level ? 0 : 255);
		int[] pixels = new int[width * height];
		for (int i = 0; i < pixels.length; i++)
			pixels[i] = gray[i] == 0 ? 0xff000000 : 0xffffffff;
		Bitmap out = Bitmap.createBitmap(width, height, Bitmap.Config.ARGB_8888);
		out.setPixels(pixels, 0, width, 0, 0, width, height);
		return out;
	}

	/** Writes the bitmap as PNG to filename in the folder strFilePath, which is made if missing. */
	public static void SaveBitmapToFileCache(Bitmap bitmap, String strFilePath, String filename) throws IOException {
		File folder = new File(strFilePath);
		if (!folder.isDirectory() && !folder.mkdirs())
			throw new IOException("Cannot make the folder " + folder);
		OutputStream out = new FileOutputStream(new File(folder, filename));
		try {
			if (!bitmap.compress(Bitmap.CompressFormat.PNG, 100, out))
				throw new IOException("Cannot write " + filename);
		} finally {
			out.close();
		}
	}

	/** The low byte of n as 8 binary digits. */
	public static String log(int n) {
		StringBuilder s = new StringBuilder(8);
		for (int bit = 7; bit >= 0; bit--)
			s.append((n >> bit & 1) == 1 ? '1' : '0');
		return s.toString();
	}

	private interface Quantizer {
		int quantize(int value);
	}

	/** The gray data of a bitmap's pixels. */
	private static byte[] grayData(Bitmap bitmap) {
		int width = bitmap.getWidth(), height = bitmap.getHeight();
		int[] pixels = new int[width * height];
		bitmap.getPixels(pixels, 0, width, 0, 0, width, height);
		byte[] rgba = new byte[pixels.length * 4];
		for (int i = 0; i < pixels.length; i++) {
			rgba[i * 4] = (byte) (pixels[i] >> 16);
			rgba[i * 4 + 1] = (byte) (pixels[i] >> 8);
			rgba[i * 4 + 2] = (byte) pixels[i];
			rgba[i * 4 + 3] = (byte) (pixels[i] >>> 24);
		}
		convertToGray(rgba, width, height, false);
		byte[] gray = new byte[pixels.length];
		System.arraycopy(rgba, 0, gray, 0, gray.length);
		return gray;
	}

	/** Floyd-Steinberg: each pixel is quantized and its error spread 7/16, 3/16, 5/16, 1/16 to its neighbours. */
	private static void diffuse(byte[] ptr, int width, int height, Quantizer quantizer) {
		int[] values = new int[width * height];
		for (int i = 0; i < values.length; i++)
			values[i] = ptr[i] & 0xff;
		for (int y = 0; y < height; y++)
			for (int x = 0; x < width; x++) {
				int i = y * width + x, q = quantizer.quantize(values[i]), error = values[i] - q;
				ptr[i] = (byte) q;
				if (x + 1 < width)
					values[i + 1] += error * 7 / 16;
				if (y + 1 < height) {
					if (x > 0)
						values[i + width - 1] += error * 3 / 16;
					values[i + width] += error * 5 / 16;
					if (x + 1 < width)
						values[i + width + 1] += error / 16;
				}
			}
	}
}
