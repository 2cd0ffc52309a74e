// Stand-in for .NET for Android's Mono.Android (not the real runtime): the JNI calls that the
// bindings make, through the function table of the calling thread's JNIEnv (indices from jni.h).
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		static IntPtr* Table (out IntPtr env)
		{
			env = JavaVM.Env;
			return *(IntPtr**) env;
		}

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			var t = Table (out var env);
			fixed (char* p = text) {
				var r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) t [163]) (env, p, text.Length);
				CheckException ();
				return r;
			}
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var t = Table (out var env);
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) t [164]) (env, value);
			var chars = new char [length];
			fixed (char* p = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) t [220]) (env, value, 0, length, p);
			Release (value, transfer);
			return new string (chars);
		}

		public static IntPtr NewArray (byte[]? array)
		{
			if (array == null)
				return IntPtr.Zero;
			var t = Table (out var env);
			var r = ((delegate* unmanaged<IntPtr, int, IntPtr>) t [176]) (env, array.Length);
			CheckException ();
			fixed (byte* p = array)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) t [208]) (env, r, 0, array.Length, p);
			return r;
		}

		public static global::System.Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			// Any element type other than byte throws NotSupportedException here. Mono.Android's
			// GetArray also converts arrays of the other primitive and object element types.
			if (element_type != typeof (byte))
				throw new NotSupportedException ("Only byte arrays are supported: " + element_type);
			var t = Table (out var env);
			var r = new byte [((delegate* unmanaged<IntPtr, IntPtr, int>) t [171]) (env, array_ptr)];
			CopyArray (array_ptr, r);
			Release (array_ptr, transfer);
			return r;
		}

		public static void CopyArray (IntPtr src, byte[] dest)
		{
			var t = Table (out var env);
			fixed (byte* p = dest)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) t [200]) (env, src, 0, dest.Length, p);
			CheckException ();
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			var t = Table (out var env);
			((delegate* unmanaged<IntPtr, IntPtr, void>) t [23]) (env, jobject);
		}

		public static IntPtr ToLocalJniHandle (global::Java.Lang.Object? value)
		{
			if (value == null || value.Handle == IntPtr.Zero)
				return IntPtr.Zero;
			var t = Table (out var env);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) t [25]) (env, value.Handle);
		}

		internal static IntPtr NewGlobalRef (IntPtr jobject)
		{
			var t = Table (out var env);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) t [21]) (env, jobject);
		}

		internal static void DeleteGlobalRef (IntPtr jobject)
		{
			var t = Table (out var env);
			((delegate* unmanaged<IntPtr, IntPtr, void>) t [22]) (env, jobject);
		}

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (handle);
		}

		/// <summary>A global reference to the class of that JNI name.</summary>
		internal static IntPtr FindClass (string jniName)
		{
			var t = Table (out var env);
			var name = Marshal.StringToCoTaskMemUTF8 (jniName);
			try {
				var local = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) t [6]) (env, name);
				CheckException ();
				var global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			} finally {
				Marshal.FreeCoTaskMem (name);
			}
		}

		/// <summary>The id of a method (index 33) or static method (113), or of a static field (144).</summary>
		internal static IntPtr GetMemberID (IntPtr jclass, string name, string signature, int index)
		{
			var t = Table (out var env);
			var n = Marshal.StringToCoTaskMemUTF8 (name);
			var s = Marshal.StringToCoTaskMemUTF8 (signature);
			try {
				var id = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) t [index]) (env, jclass, n, s);
				CheckException ();
				return id;
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		internal static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr fieldID)
		{
			var t = Table (out var env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) t [145]) (env, jclass, fieldID);
			CheckException ();
			return r;
		}

		internal static IntPtr AllocObject (IntPtr jclass)
		{
			var t = Table (out var env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) t [27]) (env, jclass);
			CheckException ();
			return r;
		}

		/// <summary>
		/// Calls the JNI function at that index, an instance call (target an object) or a static
		/// one (target a class) taking a jvalue array, and throws what Java left pending.
		/// </summary>
		internal static IntPtr CallObject (int index, IntPtr target, IntPtr methodID, JniArgumentValue* args)
		{
			var t = Table (out var env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) t [index]) (env, target, methodID, args);
			CheckException ();
			return r;
		}

		internal static int CallInt32 (int index, IntPtr target, IntPtr methodID, JniArgumentValue* args)
		{
			var t = Table (out var env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) t [index]) (env, target, methodID, args);
			CheckException ();
			return r;
		}

		internal static bool CallBoolean (int index, IntPtr target, IntPtr methodID, JniArgumentValue* args)
		{
			var t = Table (out var env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) t [index]) (env, target, methodID, args);
			CheckException ();
			return r != 0;
		}

		internal static void CallVoid (int index, IntPtr target, IntPtr methodID, JniArgumentValue* args)
		{
			var t = Table (out var env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) t [index]) (env, target, methodID, args);
			CheckException ();
		}

		internal static void CallNonvirtualVoid (IntPtr target, IntPtr jclass, IntPtr methodID, JniArgumentValue* args)
		{
			var t = Table (out var env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) t [93]) (env, target, jclass, methodID, args);
			CheckException ();
		}

		/// <summary>A Java exception still pending is cleared and thrown as a managed Throwable.</summary>
		internal static void CheckException ()
		{
			var t = Table (out var env);
			var throwable = ((delegate* unmanaged<IntPtr, IntPtr>) t [15]) (env);
			if (throwable == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) t [17]) (env);
			var jclass = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) t [31]) (env, throwable);
			var toString = GetMemberID (jclass, "toString", "()Ljava/lang/String;", 33);
			var message = GetString (CallObject (36, throwable, toString, null), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (jclass);
			DeleteLocalRef (throwable);
			// Every pending Java exception becomes a plain Java.Lang.Throwable that carries the
			// Java toString() text and keeps no reference to the Java object. Mono.Android instead
			// surfaces it as the bound managed type of that exception's class.
			throw new global::Java.Lang.Throwable (message);
		}
	}
}
