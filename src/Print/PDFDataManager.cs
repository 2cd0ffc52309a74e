/*
 * Gives managed code two static calls into a Java class that, as declared here, extends
 * java.lang.Thread. One passes a Context and a file name and returns an int; the other adds a page
 * number and returns a Bitmap. Both turn the file name into a local JNI string, pass the context's
 * own handle (or a Java null), and free the string in finally. Because both are static JNI calls,
 * they run on the calling thread, and neither needs an instance or a started thread.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seltetec.Labelprinter.Print {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='PDFDataManager']"
	[global::Android.Runtime.Register ("com/seltetec/labelprinter/print/PDFDataManager", DoNotGenerateAcw=true)]
	public class PDFDataManager : global::Java.Lang.Thread {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Links this type to its Java class; the class handle and both static calls resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltetec/labelprinter/print/PDFDataManager", typeof (PDFDataManager));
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
		/// Used by the runtime to wrap an existing Java object under the given ownership rule.
		/// </summary>
		protected PDFDataManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='PDFDataManager']/constructor[@name='PDFDataManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PDFDataManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='PDFDataManager']/method[@name='getBitmaptoPDFPages' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("getBitmaptoPDFPages", "(Landroid/content/Context;Ljava/lang/String;I)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetBitmaptoPDFPages (global::Android.Content.Context context, string fileName, int page)
		{
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context is sent as a Java null; the context handle belongs to its wrapper
				// and is not freed here.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_fileName);
				__args [2] = new JniArgumentValue (page);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBitmaptoPDFPages.(Landroid/content/Context;Ljava/lang/String;I)Landroid/graphics/Bitmap;", __args);
				// Wraps the returned reference as a managed Bitmap, taking over its local
				// reference, before finally frees the file-name string.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='PDFDataManager']/method[@name='getCountPDFPages' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getCountPDFPages", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
		public static unsafe int GetCountPDFPages (global::Android.Content.Context context, string fileName)
		{
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (native_fileName);
				// The int result is taken before finally runs, and finally still frees the
				// file-name string.
				return _members.StaticMethods.InvokeInt32Method ("getCountPDFPages.(Landroid/content/Context;Ljava/lang/String;)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

	}
}
