// Stand-in for Android's android.graphics.pdf.PdfRenderer (not Android's code): a renderer is
// not rebuilt here, so it hands on to PDFBox (Debian's libpdfbox2-java).
package android.graphics.pdf;

import android.graphics.Bitmap;
import android.graphics.Matrix;
import android.graphics.Rect;
import android.os.ParcelFileDescriptor;
import java.awt.Graphics2D;
import java.awt.image.BufferedImage;
import java.io.FileInputStream;
import java.io.IOException;
import org.apache.pdfbox.pdmodel.PDDocument;
import org.apache.pdfbox.pdmodel.PDPage;
import org.apache.pdfbox.pdmodel.common.PDRectangle;
import org.apache.pdfbox.rendering.ImageType;
import org.apache.pdfbox.rendering.PDFRenderer;

public final class PdfRenderer implements AutoCloseable {
	private final ParcelFileDescriptor input;
	private final PDDocument document;

	/** Takes over input, which close() closes; throws IOException when the file is not a PDF. */
	public PdfRenderer(ParcelFileDescriptor input) throws IOException {
		this.input = input;
		document = PDDocument.load(new FileInputStream(input.getFileDescriptor()));
	}

	public int getPageCount() {
		return document.getNumberOfPages();
	}

	public Page openPage(int index) {
		if (index < 0 || index >= getPageCount())
			throw new IllegalArgumentException("Invalid page index");
		return new Page(index);
	}

	@Override
	public void close() {
		try {
			document.close();
			input.close();
		} catch (IOException e) {
			throw new IllegalStateException(e);
		}
	}

	public final class Page implements AutoCloseable {
		public static final int RENDER_MODE_FOR_PRINT = 2;

		private final int index;
		private final PDRectangle box;

		private Page(int index) {
			this.index = index;
			PDPage page = document.getPage(index);
			PDRectangle crop = page.getCropBox();
			this.box = page.getRotation() % 180 == 0 ? crop : new PDRectangle(crop.getHeight(), crop.getWidth());
		}

		/** The page width in points, as the page is shown (turned by its rotation). */
		public int getWidth() {
			return Math.round(box.getWidth());
		}

		/** The page height in points. */
		public int getHeight() {
			return Math.round(box.getHeight());
		}

		/** Draws the page over the whole bitmap; clip and transform must be null here. */
		public void render(Bitmap destination, Rect destClip, Matrix transform, int renderMode) {
			if (destClip != null || transform != null)
				throw new UnsupportedOperationException("Only a null clip and transform are supported");
			int w = destination.getWidth(), h = destination.getHeight();
			try {
				BufferedImage page = new PDFRenderer(document).renderImage(index, w / box.getWidth(), ImageType.ARGB);
				BufferedImage target = new BufferedImage(w, h, BufferedImage.TYPE_INT_ARGB);
				int[] pixels = new int[w * h];
				destination.getPixels(pixels, 0, w, 0, 0, w, h);
				target.setRGB(0, 0, w, h, pixels, 0, w);
				Graphics2D g = target.createGraphics();
				g.drawImage(page, 0, 0, w, h, null);
				g.dispose();
				target.getRGB(0, 0, w, h, pixels, 0, w);
				destination.setPixels(pixels, 0, w, 0, 0, w, h);
			} catch (IOException e) {
				throw new IllegalStateException(e);
			}
		}

		@Override
		public void close() {
		}
	}
}
