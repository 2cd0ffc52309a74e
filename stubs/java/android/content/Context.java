// Stand-in for Android's android.content.Context (not Android's code): its files folder is the
// process's working directory.
package android.content;

import java.io.File;

public class Context {
	public File getFilesDir() {
		return new File(System.getProperty("user.dir"));
	}
}
