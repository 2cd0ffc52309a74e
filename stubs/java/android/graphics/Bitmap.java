// Stand-in for Android's android.graphics.Bitmap (not Android's code): ARGB pixels in an int
// array, with only the members that the library and the example call; PNG goes through javax.imageio.
package android.graphics;

import java.awt.Graphics2D;
import java.awt.RenderingHints;
import java.awt.image.BufferedImage;
import java.io.IOException;
import java.io.OutputStream;
import java.nio.Buffer;
import java.nio.ByteBuffer;
import javax.imageio.ImageIO;

public final class Bitmap {
	public enum Config { ARGB_8888 }

	public enum CompressFormat { PNG }

	private final int width;
	private final int height;
	private final int[] pixels;

	private Bitmap(int width, int height) {
		if (width <= 0 || height <= 0)
			throw new IllegalArgumentException("width and height must be > 0");
		this.width = width;
		this.height = height;
		this.pixels = new int[width * height];
	}

	public static Bitmap createBitmap(int width, int height, Config config) {
		return new Bitmap(width, height);
	}

	public static Bitmap createScaledBitmap(Bitmap src, int dstWidth, int dstHeight, boolean filter) {
		BufferedImage scaled = new BufferedImage(dstWidth, dstHeight, BufferedImage.TYPE_INT_ARGB);
		Graphics2D g = scaled.createGraphics();
		g.setRenderingHint(RenderingHints.KEY_INTERPOLATION, filter
				? RenderingHints.VALUE_INTERPOLATION_BILINEAR : RenderingHints.VALUE_INTERPOLATION_NEAREST_NEIGHBOR);
		g.drawImage(src.toImage(), 0, 0, dstWidth, dstHeight, null);
		g.dispose();
		return fromImage(scaled);
	}

	static Bitmap fromImage(BufferedImage image) {
		Bitmap bitmap = new Bitmap(image.getWidth(), image.getHeight());
		image.getRGB(0, 0, bitmap.width, bitmap.height, bitmap.pixels, 0, bitmap.width);
		return bitmap;
	}

	private BufferedImage toImage() {
		BufferedImage image = new BufferedImage(width, height, BufferedImage.TYPE_INT_ARGB);
		image.setRGB(0, 0, width, height, pixels, 0, width);
		return image;
	}

	public int getWidth() {
		return width;
	}

	public int getHeight() {
		return height;
	}

	public int getByteCount() {
		return width * height * 4;
	}

	public int getPixel(int x, int y) {
		return pixels[y * width + x];
	}

	public void getPixels(int[] dst, int offset, int stride, int x, int y, int w, int h) {
		for (int row = 0; row < h; row++)
			System.arraycopy(pixels, (y + row) * width + x, dst, offset + row * stride, w);
	}

	public void setPixels(int[] src, int offset, int stride, int x, int y, int w, int h) {
		for (int row = 0; row < h; row++)
			System.arraycopy(src, offset + row * stride, pixels, (y + row) * width + x, w);
	}

	public void eraseColor(int color) {
		java.util.Arrays.fill(pixels, color);
	}

	/** Writes each pixel as the bytes R, G, B, A. */
	public void copyPixelsToBuffer(Buffer dst) {
		ByteBuffer out = (ByteBuffer) dst;
		for (int p : pixels)
			out.put((byte) (p >> 16)).put((byte) (p >> 8)).put((byte) p).put((byte) (p >>> 24));
	}

	public boolean compress(CompressFormat format, int quality, OutputStream stream) {
		try {
			return ImageIO.write(toImage(), "png", stream);
		} catch (IOException e) {
			return false;
		}
	}
}
