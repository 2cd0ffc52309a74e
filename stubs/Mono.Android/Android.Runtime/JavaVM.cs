// Stand-in for .NET for Android's Mono.Android (not the real runtime): loads the JDK's libjvm,
// starts one JVM in this process and hands each calling thread its JNIEnv.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	internal static unsafe class JavaVM {
		const int JNI_VERSION_1_8 = 0x00010008;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption {
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		static IntPtr vm;
		static readonly object gate = new object ();
		[ThreadStatic] static IntPtr env;

		/// <summary>
		/// The JNIEnv of the calling thread; the JVM is created on first use and a thread that the
		/// JVM has not seen yet is attached to it first.
		/// </summary>
		internal static IntPtr Env {
			get {
				if (env == IntPtr.Zero)
					env = Attach ();
				return env;
			}
		}

		static IntPtr Attach ()
		{
			lock (gate) {
				IntPtr e;
				if (vm == IntPtr.Zero)
					return Create ();
				var invoke = *(IntPtr**) vm;
				// AttachCurrentThreadAsDaemon (index 7), so no attached thread keeps the JVM alive.
				int rc = ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero);
				if (rc != 0)
					throw new InvalidOperationException ($"AttachCurrentThread failed: {rc}");
				return e;
			}
		}

		static IntPtr Create ()
		{
			var lib = NativeLibrary.Load (FindLibJvm ());
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			var dir = Path.GetDirectoryName (typeof (JavaVM).Assembly.Location)!;
			var jars = Directory.GetFiles (dir, "*.jar").OrderBy (f => f, StringComparer.Ordinal);
			string [] args = { "-Djava.class.path=" + string.Join (":", jars), "-Djava.awt.headless=true" };
			var options = stackalloc JavaVMOption [args.Length];
			for (int i = 0; i < args.Length; i++)
				options [i].optionString = Marshal.StringToCoTaskMemUTF8 (args [i]);
			var init = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = args.Length, options = options, ignoreUnrecognized = 0 };
			IntPtr newVm, e;
			int rc = create (&newVm, &e, &init);
			if (rc != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed: {rc}");
			vm = newVm;
			return e;
		}

		static string FindLibJvm ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (d => Path.Combine (d, "java")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("No JAVA_HOME and no java on PATH");
				var real = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
				home = Path.GetDirectoryName (Path.GetDirectoryName (real))!;
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}
	}
}
