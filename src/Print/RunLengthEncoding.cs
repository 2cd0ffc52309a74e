/*
 * Exposes one static Java encoding call to managed code. Encode copies the source bytes into a new
 * Java array, passes it with width and height, and converts the returned Java array into a new
 * managed one. After the call, the Java copy of the input is written back into source, so any
 * in-place change the Java method makes to its input is visible to the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seltetec.Labelprinter.Print {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='RunLengthEncoding']"
	[global::Android.Runtime.Register ("com/seltetec/labelprinter/print/RunLengthEncoding", DoNotGenerateAcw=true)]
	public class RunLengthEncoding : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='RunLengthEncoding']/field[@name='D']"
		[Register ("D")]
		public const bool D = false;
		/// <summary>
		/// Static peer-member table shared by the class handle, the constructor and Encode.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltetec/labelprinter/print/RunLengthEncoding", typeof (RunLengthEncoding));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RunLengthEncoding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='RunLengthEncoding']/constructor[@name='RunLengthEncoding' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RunLengthEncoding ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.print']/class[@name='RunLengthEncoding']/method[@name='encode' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("encode", "([BII)[B", "")]
		public static unsafe byte[] Encode (byte[] source, int width, int height)
		{
			// NewArray copies source into a Java array that this call owns and must free.
			IntPtr native_source = JNIEnv.NewArray (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_source);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// The descriptor ([BII)[B means a byte array, width and height in, a byte array
				// out; the result is a separate array from source.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encode.([BII)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Skipped for a null source; otherwise the Java copy overwrites source and is then
				// freed, and this also happens when encode throws.
				if (source != null) {
					JNIEnv.CopyArray (native_source, source);
					JNIEnv.DeleteLocalRef (native_source);
				}
			}
		}

	}
}
