/*
 * Exposes a Java class to managed code as a managed peer type whose one static call, Lookup,
 * passes two strings to the Java static lookup method over JNI and returns its string result. The
 * shared _members table links this type to the Java class name and handles the class handle, the
 * constructor call and the method call. Local JNI references made for the arguments are released
 * in a finally block, so they are freed even when the Java side throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seltetec.Labelprinter.Connectivity {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.labelprinter.connectivity']/class[@name='BluetoothLEGattAttributes']"
	[global::Android.Runtime.Register ("com/seltetec/labelprinter/connectivity/BluetoothLEGattAttributes", DoNotGenerateAcw=true)]
	public class BluetoothLEGattAttributes : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the managed type to the Java class path; the class handle, the constructor and
		/// Lookup all resolve through this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltetec/labelprinter/connectivity/BluetoothLEGattAttributes", typeof (BluetoothLEGattAttributes));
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected BluetoothLEGattAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seltetec.labelprinter.connectivity']/class[@name='BluetoothLEGattAttributes']/constructor[@name='BluetoothLEGattAttributes' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BluetoothLEGattAttributes ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java no-argument constructor;
			// TransferLocalRef lets the wrapper take over the local reference instead of leaving
			// it to be freed by hand.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.connectivity']/class[@name='BluetoothLEGattAttributes']/method[@name='lookup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("lookup", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Lookup (string uuid, string defaultName)
		{
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			IntPtr native_defaultName = JNIEnv.NewString (defaultName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uuid);
				__args [1] = new JniArgumentValue (native_defaultName);
				// The lookup key is the method name plus its JNI descriptor, two String arguments
				// and a String result, so slot 0 must hold uuid and slot 1 defaultName.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookup.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed one and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally, so both argument strings are freed whether the call returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_uuid);
				JNIEnv.DeleteLocalRef (native_defaultName);
			}
		}

	}
}
