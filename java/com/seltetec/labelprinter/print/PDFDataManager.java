package com.seltetec.labelprinter.print;

import android.content.Context;
import android.graphics.Bitmap;
import android.graphics.pdf.PdfRenderer;
import android.os.ParcelFileDescriptor;
import java.io.File;
import java.io.IOException;

/** Reads PDF files for printing through Android's PdfRenderer. */
public class PDFDataManager extends Thread {
	public PDFDataManager() {
	}

	/** The number of pages, or 0 when the file is missing or is not a PDF. */
	public static int getCountPDFPages(Context context, String fileName) {
		try {
			PdfRenderer renderer = open(context, fileName);
			try {
				return renderer.getPageCount();
			} finally {
				renderer.close();
			}
		} catch (IOException e) {
			return 0;
		}
	}

	/**
	 * Page number page (1 is the first) rendered for print on white, in a bitmap of the page's
	 * size in points; null when the file can't be opened or the page is out of range.
	 */
	public static Bitmap getBitmaptoPDFPages(Context context, String fileName, int page) {
		try {
			PdfRenderer renderer = open(context, fileName);
			try {
				if (page < 1 || page > renderer.getPageCount())
					return null;
				PdfRenderer.Page pdfPage = renderer.openPage(page - 1);
				try {
					Bitmap bitmap = Bitmap.createBitmap(pdfPage.getWidth(), pdfPage.getHeight(), Bitmap.Config.ARGB_8888);
					bitmap.eraseColor(0xffffffff);
					pdfPage.render(bitmap, null, null, PdfRenderer.Page.RENDER_MODE_FOR_PRINT);
					return bitmap;
				} finally {
					pdfPage.close();
				}
			} finally {
				renderer.close();
			}
		} catch (IOException e) {
			return null;
		}
	}

	/** A relative fileName is taken under the context's files folder. */
	private static PdfRenderer open(Context context, String fileName) throws IOException {
		File file = new File(fileName);
		if (!file.isAbsolute())
			file = new File(context.getFilesDir(), fileName);
		ParcelFileDescriptor descriptor = ParcelFileDescriptor.open(file, ParcelFileDescriptor.MODE_READ_ONLY);
		try {
			return new PdfRenderer(descriptor);
		} catch (IOException e) {
			descriptor.close();
			throw e;
		}
	}
}
