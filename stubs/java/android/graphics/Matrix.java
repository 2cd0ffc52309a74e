// Stand-in for Android's android.graphics.Matrix (not Android's code): named by PdfRenderer.Page.render only.
package android.graphics;

public class Matrix {
}
