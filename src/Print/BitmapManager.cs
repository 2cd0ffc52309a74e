/*
 * Wraps a Java class of static image and print-data helpers so managed code can call them over
 * JNI. Each wrapper packs its arguments into a stack-allocated JNI argument array in the order of
 * the method's descriptor, invokes the static method through the shared _members table, and turns
 * a returned Java array, string or Bitmap into its managed form. Bitmap and ByteBuffer arguments
 * pass the handle their wrapper already holds, and a null one is sent as a Java null. Managed
 * byte[] arguments are copied into new Java arrays and copied back after the call, so changes the
 * Java method makes to them in place reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seltetec.Labelprinter.Print {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']"
	[global::Android.Runtime.Register ("com/seltetec/labelprinter/print/BitmapManager", DoNotGenerateAcw=true)]
	public class BitmapManager : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One static peer-member table ties this type to its Java class; the class handle
		/// properties and every call below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltetec/labelprinter/print/BitmapManager", typeof (BitmapManager));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object; transfer decides who owns the incoming
		/// reference.
		/// </summary>
		protected BitmapManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/constructor[@name='BitmapManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BitmapManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java constructor;
			// TransferLocalRef hands the local reference to this wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='SaveBitmapToFileCache' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("SaveBitmapToFileCache", "(Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SaveBitmapToFileCache (global::Android.Graphics.Bitmap bitmap, string strFilePath, string filename)
		{
			// The two strings become local JNI references that this method owns and frees; the
			// bitmap handle belongs to its wrapper and is not freed here.
			IntPtr native_strFilePath = JNIEnv.NewString (strFilePath);
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null bitmap reaches the Java method as a Java null.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : bitmap.Handle);
				__args [1] = new JniArgumentValue (native_strFilePath);
				__args [2] = new JniArgumentValue (native_filename);
				// Descriptor (Bitmap, String, String)V fixes the slot order; the method is void,
				// so there is no result to convert.
				_members.StaticMethods.InvokeVoidMethod ("SaveBitmapToFileCache.(Landroid/graphics/Bitmap;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// In finally, so a Java exception does not leave the two string references behind.
				JNIEnv.DeleteLocalRef (native_strFilePath);
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='bitmap2printerData' and count(parameter)=5 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register ("bitmap2printerData", "(Landroid/graphics/Bitmap;IIZZ)[B", "")]
		public static unsafe byte[] Bitmap2printerData (global::Android.Graphics.Bitmap bitmap, int width, int level, bool escStar, bool dithering)
		{
			// Five slots in descriptor order Bitmap, I, I, Z, Z: bitmap, width, level, escStar,
			// dithering. Swapping width and level would still compile, but each value would reach
			// the other Java parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : bitmap.Handle);
			__args [1] = new JniArgumentValue (width);
			__args [2] = new JniArgumentValue (level);
			__args [3] = new JniArgumentValue (escStar);
			__args [4] = new JniArgumentValue (dithering);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bitmap2printerData.(Landroid/graphics/Bitmap;IIZZ)[B", __args);
			// GetArray copies the returned Java byte array into a new managed array and, with
			// TransferLocalRef, releases the local reference.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='byteBuffer2Bytes' and count(parameter)=4 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("byteBuffer2Bytes", "(Ljava/nio/ByteBuffer;III)[B", "")]
		public static unsafe byte[] ByteBuffer2Bytes (global::Java.Nio.ByteBuffer buffer, int size, int widthOfImage, int heightOfImage)
		{
			// No try/finally is needed: the buffer handle belongs to its wrapper and size,
			// widthOfImage and heightOfImage go by value into slots 1 to 3, so nothing is created
			// that must be freed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (buffer == null ? IntPtr.Zero : buffer.Handle);
			__args [1] = new JniArgumentValue (size);
			__args [2] = new JniArgumentValue (widthOfImage);
			__args [3] = new JniArgumentValue (heightOfImage);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("byteBuffer2Bytes.(Ljava/nio/ByteBuffer;III)[B", __args);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='bytesOfWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bytesOfWidth", "(I)I", "")]
		public static unsafe int BytesOfWidth (int width)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (width);
			// An int result comes back as a plain value, with no reference to release.
			return _members.StaticMethods.InvokeInt32Method ("bytesOfWidth.(I)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='convertToGray' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("convertToGray", "([BIIZ)V", "")]
		public static unsafe void ConvertToGray (byte[] ptr, int width, int height, bool doAutoLevel)
		{
			// NewArray copies the managed bytes into a new Java array; the Java method works on
			// that copy, not on ptr itself.
			IntPtr native_ptr = JNIEnv.NewArray (ptr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_ptr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (doAutoLevel);
				_members.StaticMethods.InvokeVoidMethod ("convertToGray.([BIIZ)V", __args);
			} finally {
				// Only a non-null ptr is copied back and freed. Changes made to the Java copy are
				// written into ptr: for a 6-byte ptr whose byte 2 the Java side alters, ptr[2]
				// holds the new value afterwards. Being in finally, the copy-back also runs when
				// the Java method throws.
				if (ptr != null) {
					JNIEnv.CopyArray (native_ptr, ptr);
					JNIEnv.DeleteLocalRef (native_ptr);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='floydSteinberg' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("floydSteinberg", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap FloydSteinberg (global::Android.Graphics.Bitmap src, int level)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (src == null ? IntPtr.Zero : src.Handle);
			__args [1] = new JniArgumentValue (level);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("floydSteinberg.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", __args);
			// Wraps the returned reference as a managed Bitmap and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='getBitmapHeight' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("getBitmapHeight", "(Landroid/graphics/Bitmap;I)I", "")]
		public static unsafe int GetBitmapHeight (global::Android.Graphics.Bitmap bitmap, int width)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : bitmap.Handle);
			__args [1] = new JniArgumentValue (width);
			// src and width fill slots 0 and 1; the int result needs no conversion.
			return _members.StaticMethods.InvokeInt32Method ("getBitmapHeight.(Landroid/graphics/Bitmap;I)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='log' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("log", "(I)Ljava/lang/String;", "")]
		public static unsafe string Log (int n)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("log.(I)Ljava/lang/String;", __args);
			// The returned Java string is converted to a managed string and its local reference is
			// released.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='makeDiffusionImageData' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("makeDiffusionImageData", "([BIII)V", "")]
		public static unsafe void MakeDiffusionImageData (byte[] ptr, int width, int height, int depth)
		{
			// ptr is copied into a Java array, so the caller sees the Java method's work only
			// through the copy-back in finally.
			IntPtr native_ptr = JNIEnv.NewArray (ptr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_ptr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// depth takes the fourth slot, after width and height, as the descriptor ([BIII)V
				// requires.
				__args [3] = new JniArgumentValue (depth);
				_members.StaticMethods.InvokeVoidMethod ("makeDiffusionImageData.([BIII)V", __args);
			} finally {
				if (ptr != null) {
					JNIEnv.CopyArray (native_ptr, ptr);
					JNIEnv.DeleteLocalRef (native_ptr);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='makeMonoGsvData' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register ("makeMonoGsvData", "([BIIIZ)[B", "")]
		public static unsafe byte[] MakeMonoGsvData (byte[] ptr, int width, int height, int level, bool addCommand)
		{
			// Two arrays are involved: the result is a new array read by GetArray before finally
			// runs, and ptr is then updated separately from the Java copy of the input.
			IntPtr native_ptr = JNIEnv.NewArray (ptr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_ptr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (level);
				// addCommand is passed as a JNI boolean in the last slot, matching the trailing Z
				// in ([BIIIZ)[B.
				__args [4] = new JniArgumentValue (addCommand);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makeMonoGsvData.([BIIIZ)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (ptr != null) {
					JNIEnv.CopyArray (native_ptr, ptr);
					JNIEnv.DeleteLocalRef (native_ptr);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='BitmapManager']/method[@name='makeMonoImageData' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("makeMonoImageData", "([BIII)[B", "")]
		public static unsafe byte[] MakeMonoImageData (byte[] ptr, int width, int height, int level)
		{
			IntPtr native_ptr = JNIEnv.NewArray (ptr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_ptr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (level);
				// Same pattern as MakeMonoGsvData without the flag; the returned array and the
				// copied-back ptr are distinct arrays.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("makeMonoImageData.([BIII)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Skipped for a null ptr; otherwise the Java copy is written back into ptr and
				// then its reference is freed.
				if (ptr != null) {
					JNIEnv.CopyArray (native_ptr, ptr);
					JNIEnv.DeleteLocalRef (native_ptr);
				}
			}
		}

	}
}
