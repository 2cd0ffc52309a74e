/*
 * Exposes a Java charset class to .NET code as a managed peer of the Java.Nio Charset binding.
 * Managed calls to Contains, NewDecoder and NewEncoder are sent over JNI to the Java methods
 * through the shared _members table. The static n_ methods go the other way, letting Java invoke
 * the managed virtual methods so a subclass's overrides run. Each Get...Handler method builds its
 * delegate on the first call and caches it in a static field. The Register attributes tie each of
 * the three Java methods to the handler the runtime looks up by name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seltetec.Labelprinter.Charset
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltetec.labelprinter.charset']/class[@name='Cp866']"
	[Register ("com/seltetec/labelprinter/charset/Cp866", DoNotGenerateAcw=true)]
	public class Cp866 : global::Java.Nio.Charset.Charset
	{
		/// <summary>
		/// Cached callback delegates, one for each Java-callable method; null until the matching
		/// Get...Handler first runs, then reused.
		/// </summary>
		static Delegate cb_contains_Ljava_nio_charset_Charset_;
		static Delegate cb_newDecoder;
		static Delegate cb_newEncoder;
		/// <summary>
		/// Hides the base class_ref with this type's own JNI class handle, taken from _members so
		/// it matches the class used by instance calls.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base peer code this binding's own Java class
		/// and managed type, both from _members.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes ownership of the
		/// passed reference.
		/// </summary>
		protected Cp866 (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Cp866 ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Because the base constructor left the handle at zero, a nonzero value means a Java
			// instance is already attached and creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Builds the Java object through the "()V" constructor, passing GetType() so a
			// subclass is created as itself; SetHandle adopts the local reference before
			// FinishCreateInstance so that call sees the peer bound.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Makes the JNI-ready delegate for n_Contains_Ljava_nio_charset_Charset_ once and returns
		/// the cached copy afterwards.
		/// </summary>
		static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
		{
			if (cb_contains_Ljava_nio_charset_Charset_ == null)
				cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
			return cb_contains_Ljava_nio_charset_Charset_;
		}

		/// <summary>
		/// Java-to-managed entry for contains: resolves peers for receiver and argument without
		/// taking their references, then calls the virtual Contains; a Java null argument arrives
		/// as null.
		/// </summary>
		static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Labelprinter.Charset.Cp866> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0);
		}

#pragma warning disable 0169
		static Delegate GetNewDecoderHandler ()
		{
			if (cb_newDecoder == null)
				cb_newDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewDecoder);
			return cb_newDecoder;
		}

		/// <summary>
		/// Java-to-managed entry for newDecoder; the managed decoder is returned to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_NewDecoder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Labelprinter.Charset.Cp866> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetNewEncoderHandler ()
		{
			if (cb_newEncoder == null)
				cb_newEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewEncoder);
			return cb_newEncoder;
		}

		static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Labelprinter.Charset.Cp866> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.charset']/class[@name='Cp866']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.nio.charset.Charset']]"
		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
		public override unsafe bool Contains (global::Java.Nio.Charset.Charset p0)
		{
			const string __id = "contains.(Ljava/nio/charset/Charset;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null charset is passed as a zero handle, which Java treats as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);

			// Dispatched virtually in Java, so a Java override of contains decides the result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.charset']/class[@name='Cp866']/method[@name='newDecoder' and count(parameter)=0]"
		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			const string __id = "newDecoder.()Ljava/nio/charset/CharsetDecoder;";
			// TransferLocalRef makes the wrapper own the returned local reference; a Java null
			// result comes back as null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltetec.labelprinter.charset']/class[@name='Cp866']/method[@name='newEncoder' and count(parameter)=0]"
		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
		public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			const string __id = "newEncoder.()Ljava/nio/charset/CharsetEncoder;";
			// As with NewDecoder, the wrapper takes over the returned local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Ties this type to its JNI class name; all members above get class and method IDs through
		/// this instance, so it must match the class's Register name.
		/// </summary>
		private static  readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/seltetec/labelprinter/charset/Cp866", typeof (Cp866));
	}
}
