// Stand-in for Android's android.graphics.Rect (not Android's code): named by PdfRenderer.Page.render only.
package android.graphics;

public final class Rect {
}
