// Stand-in for Android's android.os.ParcelFileDescriptor (not Android's code): an open file,
// read-only.
package android.os;

import java.io.Closeable;
import java.io.File;
import java.io.FileDescriptor;
import java.io.FileInputStream;
import java.io.FileNotFoundException;
import java.io.IOException;

public class ParcelFileDescriptor implements Closeable {
	public static final int MODE_READ_ONLY = 0x10000000;

	private final FileInputStream stream;

	private ParcelFileDescriptor(FileInputStream stream) {
		this.stream = stream;
	}

	public static ParcelFileDescriptor open(File file, int mode) throws FileNotFoundException {
		if (mode != MODE_READ_ONLY)
			throw new IllegalArgumentException("Only MODE_READ_ONLY is supported");
		return new ParcelFileDescriptor(new FileInputStream(file));
	}

	public FileDescriptor getFileDescriptor() {
		try {
			return stream.getFD();
		} catch (IOException e) {
			throw new IllegalStateException(e);
		}
	}

	@Override
	public void close() throws IOException {
		stream.close();
	}
}
