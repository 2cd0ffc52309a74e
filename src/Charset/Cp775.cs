/*
 * Makes a Java charset class usable from managed code as a Java.Nio.Charset.Charset. Public
 * members call into Java by looking up the method named in their Register attribute in the static
 * _members table. The static n_ methods do the reverse, taking a call from Java to the managed
 * override. Their delegates are created lazily by the Get...Handler methods and stored in static
 * fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seltetec.Labelprinter.Charset {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.labelprinter.charset']/class[@name='Cp775']"
	[global::Android.Runtime.Register ("com/seltetec/labelprinter/charset/Cp775", DoNotGenerateAcw=true)]
	public class Cp775 : global::Java.Nio.Charset.Charset {
		/// <summary>
		/// Holds the JNI name of the wrapped Java class; every constructor and method call here
		/// looks up its target through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltetec/labelprinter/charset/Cp775", typeof (Cp775));
		
		/// <summary>
		/// Shadows the base class_ref so the handle is for this Java class rather than for Charset.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the base Java.Lang.Object know which Java class these members were bound for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; the transfer value says whether that reference
		/// becomes the wrapper's.
		/// </summary>
		protected Cp775 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Cp775 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor has already given this object a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used so a managed subclass is created as its own Java type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Calls the Java constructor on the peer, so SetHandle must run before it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_contains_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime through the name in the Register attribute on Contains; created
		/// once and cached.
		/// </summary>
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both references stay owned by the Java caller.
			global::Com.Seltetec.Labelprinter.Charset.Cp775 __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Labelprinter.Charset.Cp775> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.Charset.Charset p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.Contains (p0);
		}
#pragma warning restore 0169

		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset? p0)
		{
			const string __id = "contains.(Ljava/nio/charset/Charset;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// IntPtr.Zero stands for a null argument on the Java side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// The call is resolved by the name and signature in __id against this object's Java
			// peer.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_newDecoder;
#pragma warning disable 0169
		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seltetec.Labelprinter.Charset.Cp775 __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Labelprinter.Charset.Cp775> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's result is returned to Java as a freshly made local JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			const string __id = "newDecoder.()Ljava/nio/charset/CharsetDecoder;";
			// The returned local reference becomes owned by the wrapper via TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_newEncoder;
#pragma warning disable 0169
		static Delegate GetNewEncoderHandler ()
		{
			if (cb_newEncoder == null)
				cb_newEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewEncoder);
			return cb_newEncoder;
		}

		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Seltetec.Labelprinter.Charset.Cp775 __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Labelprinter.Charset.Cp775> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed wrapper for the Java this, runs its NewEncoder, and returns a local
			// handle to Java.
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			const string __id = "newEncoder.()Ljava/nio/charset/CharsetEncoder;";
			// Calls the Java newEncoder and wraps what it returns, taking over the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
