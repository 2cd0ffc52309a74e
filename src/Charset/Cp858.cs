/*
 * Binds a Java charset class into .NET as a Java.Nio.Charset.Charset subclass. Calling contains,
 * newDecoder or newEncoder from C# forwards to Java over JNI. A managed subclass that overrides
 * them can be called from Java through static n_ callbacks, which the Get...Handler methods expose
 * as lazily built delegates. One static _members table serves every lookup, so the class name in
 * it has to match the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seltetec.Labelprinter.Charset
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.labelprinter.charset']/class[@name='Cp858']"
	[global::Android.Runtime.Register ("com/seltetec/labelprinter/charset/Cp858", DoNotGenerateAcw=true)]
	public class Cp858 : global::Java.Nio.Charset.Charset {

		/// <summary>
		/// Handle of the Java class com/seltetec/labelprinter/charset/Cp858, taken from _members so
		/// every member uses the same class lookup.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base type resolve members against this class through the shared table rather
		/// than through Charset's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType set the line between this wrapper and managed
		/// subclasses of it, which dispatch relies on to pick the right target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer chooses whether the JNI reference becomes
		/// this wrapper's to release.
		/// </summary>
		protected Cp858 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.seltetec.labelprinter.charset']/class[@name='Cp858']/constructor[@name='Cp858' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Cp858 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java made the object and is activating its managed
			// peer, so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The order is allocate, attach, construct. Allocation uses the runtime type so
			// subclasses map to their own Java class. SetHandle takes ownership of the local
			// reference before the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		private static Delegate cb_contains_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			// The delegate is made the first time it is requested, and every later request gets
			// the same one.
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// This runs when Java calls contains. The references stay with Java, hence
			// DoNotTransfer, and a null argument from Java becomes null here.
			Cp858 __this = global::Java.Lang.Object.GetObject<Com.Seltetec.Labelprinter.Charset.Cp858> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.charset']/class[@name='Cp858']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			// A null charset is passed as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(Ljava/nio/charset/Charset;)Z", this, __args);
		}

		private static Delegate cb_newDecoder;
#pragma warning disable 0169
		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			Cp858 __this = global::Java.Lang.Object.GetObject<Com.Seltetec.Labelprinter.Charset.Cp858> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local reference is created for the Java caller to own instead of giving away
			// the managed wrapper's reference.
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.charset']/class[@name='Cp858']/method[@name='newDecoder' and count(parameter)=0]"
		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			const string __id = "newDecoder.()Ljava/nio/charset/CharsetDecoder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes the wrapper the owner of the local reference returned by
			// Java, so it is released and does not build up over repeated calls.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate cb_newEncoder;
#pragma warning disable 0169
		static Delegate GetNewEncoderHandler ()
		{
			if (cb_newEncoder == null)
				cb_newEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewEncoder);
			return cb_newEncoder;
		}

		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			Cp858 __this = global::Java.Lang.Object.GetObject<Com.Seltetec.Labelprinter.Charset.Cp858> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.charset']/class[@name='Cp858']/method[@name='newEncoder' and count(parameter)=0]"
		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			const string __id = "newEncoder.()Ljava/nio/charset/CharsetEncoder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A per-class static table, made from the JNI class name and the managed type, resolves
		/// all member ids used by this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltetec/labelprinter/charset/Cp858", typeof (Cp858));
	}
}
