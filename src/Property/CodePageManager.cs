/*
 * Makes a Java text-encoding class callable from managed code: GetBytes passes a string and a
 * code-page number, with an overload that also takes a font number, and returns a byte array,
 * while GetStrings passes a byte array and a code page and returns a string. The two GetBytes
 * overloads share the Java name getBytes and are told apart only by their JNI descriptors. Four
 * sbyte constants carry the class's byte-typed font values, since Java bytes are signed. Each call
 * creates its own local JNI references and frees them in finally. The class is sealed and its
 * wrapping constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seltetec.Labelprinter.Property {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.labelprinter.property']/class[@name='CodePageManager']"
	[global::Android.Runtime.Register ("com/seltetec/labelprinter/property/CodePageManager", DoNotGenerateAcw=true)]
	public sealed class CodePageManager : global::Java.Lang.Object {
		/// <summary>
		/// Class handle of the bound Java class, read through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.labelprinter.property']/class[@name='CodePageManager']/field[@name='DOUBLE_BYTE_FONT_CHINESE_BIG5']"
		[Register ("DOUBLE_BYTE_FONT_CHINESE_BIG5")]
		public const sbyte DoubleByteFontChineseBig5 = 125;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.labelprinter.property']/class[@name='CodePageManager']/field[@name='DOUBLE_BYTE_FONT_CHINESE_GB2312']"
		[Register ("DOUBLE_BYTE_FONT_CHINESE_GB2312")]
		public const sbyte DoubleByteFontChineseGb2312 = 126;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.labelprinter.property']/class[@name='CodePageManager']/field[@name='DOUBLE_BYTE_FONT_JAPANESE']"
		[Register ("DOUBLE_BYTE_FONT_JAPANESE")]
		public const sbyte DoubleByteFontJapanese = 127;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltetec.labelprinter.property']/class[@name='CodePageManager']/field[@name='DOUBLE_BYTE_FONT_KOREAN']"
		[Register ("DOUBLE_BYTE_FONT_KOREAN")]
		public const sbyte DoubleByteFontKorean = 124;
		/// <summary>
		/// Static table used to find the Java class, its constructor and both getBytes overloads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltetec/labelprinter/property/CodePageManager", typeof (CodePageManager));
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
		/// Internal rather than protected because the class is sealed; the runtime uses it to wrap
		/// an existing Java object.
		/// </summary>
		internal CodePageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seltetec.labelprinter.property']/class[@name='CodePageManager']/constructor[@name='CodePageManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CodePageManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.property']/class[@name='CodePageManager']/method[@name='getBytes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getBytes", "(Ljava/lang/String;I)[B", "")]
		public static unsafe byte[] GetBytes (string text, int codePage)
		{
			// The text becomes a local JNI string that is freed in finally.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (codePage);
				// Descriptor (Ljava/lang/String;I)[B selects the two-argument getBytes; the
				// three-argument overload below uses (Ljava/lang/String;II)[B.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBytes.(Ljava/lang/String;I)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.property']/class[@name='CodePageManager']/method[@name='getBytes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getBytes", "(Ljava/lang/String;II)[B", "")]
		public static unsafe byte[] GetBytes (string text, int codePage, int font)
		{
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (codePage);
				// font fills the third slot as an int; an sbyte value such as
				// DoubleByteFontJapanese widens to 127 unchanged when passed here.
				__args [2] = new JniArgumentValue (font);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBytes.(Ljava/lang/String;II)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.property']/class[@name='CodePageManager']/method[@name='getStrings' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("getStrings", "([BI)Ljava/lang/String;", "")]
		public static unsafe string GetStrings (byte[] data, int codePage)
		{
			// data is copied into a new Java array, and its contents are copied back into data
			// after the call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (codePage);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getStrings.([BI)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed string and frees its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For null data nothing is copied back or freed; otherwise this runs even if the
				// Java method throws.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

	}
}
