// Stand-in for Android's android.graphics.BitmapFactory (not Android's code): decodes an image
// file through javax.imageio.
package android.graphics;

import java.io.File;
import java.io.IOException;
import java.awt.image.BufferedImage;
import javax.imageio.ImageIO;

public class BitmapFactory {
	/** The decoded bitmap, or null when the file can't be decoded. */
	public static Bitmap decodeFile(String pathName) {
		try {
			BufferedImage image = ImageIO.read(new File(pathName));
			return image == null ? null : Bitmap.fromImage(image);
		} catch (IOException e) {
			return null;
		}
	}
}
