/*
 * Binds the Java class com/seltetec/labelprinter/charset/Cp928, a java.nio Charset, to a managed
 * peer that holds a JNI handle. Calls to Contains, NewDecoder and NewEncoder go to Java through
 * the shared _members table, and each n_ method is the path Java takes back to reach a managed
 * override. The constructor has to bind the Java instance first, because every call dispatches on
 * that handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Seltetec.Labelprinter.Charset
{
    [global::Android.Runtime.Register("com/seltetec/labelprinter/charset/Cp928", DoNotGenerateAcw=true)]
    public partial class Cp928 : global::Java.Nio.Charset.Charset
    {
        /// <summary>
        /// One instance per class caches the Java class reference and the method IDs by JNI name
        /// and signature, and every property and call below reads from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltetec/labelprinter/charset/Cp928", typeof (Cp928));
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer decides
        /// whether the peer takes over the given reference.
        /// </summary>
        protected Cp928 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Cp928 ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this peer, so creating
            // another here would leave two.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type, so a managed subclass gets its own
            // Java class rather than Cp928.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction for the no-argument signature; it relies on SetHandle having
            // bound the handle first.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate cb_contains_Ljava_nio_charset_Charset_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Contains names this method, so the runtime calls it to hook
        /// Java's contains to managed code; the delegate is built once and then reused.
        /// </summary>
        static Delegate GetContains_Ljava_nio_charset_Charset_Handler ()
        {
            if (cb_contains_Ljava_nio_charset_Charset_ == null)
                cb_contains_Ljava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Ljava_nio_charset_Charset_);
            return cb_contains_Ljava_nio_charset_Charset_;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides Contains. It finds the peers for the
        /// receiver and the argument without taking ownership, then calls Contains virtually; a
        /// zero argument handle gives a null p0.
        /// </summary>
        static bool n_Contains_Ljava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Seltetec.Labelprinter.Charset.Cp928 __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Labelprinter.Charset.Cp928> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Nio.Charset.Charset? p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Contains (p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("contains", "(Ljava/nio/charset/Charset;)Z", "GetContains_Ljava_nio_charset_Charset_Handler")]
        public override unsafe bool Contains (global::Java.Nio.Charset.Charset? p0)
        {
            const string __id = "contains.(Ljava/nio/charset/Charset;)Z";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null charset becomes a zero handle, which Java receives as null.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            // For an instance of a managed subclass the runtime calls this class's Java contains
            // non-virtually, so a base call from an override does not loop back.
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
            global::Com.Seltetec.Labelprinter.Charset.Cp928 __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Labelprinter.Charset.Cp928> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.NewDecoder ());
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "GetNewDecoderHandler")]
        public override unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
        {
            const string __id = "newDecoder.()Ljava/nio/charset/CharsetDecoder;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Wraps the returned local reference in a managed peer and releases it, so the caller
            // holds only the managed object.
            return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static Delegate cb_newEncoder;
#pragma warning disable 0169
        static Delegate GetNewEncoderHandler ()
        {
            if (cb_newEncoder == null)
                cb_newEncoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewEncoder);
            return cb_newEncoder;
        }

        /// <summary>
        /// Reverse path for newEncoder: it resolves the peer, calls the possibly overridden
        /// NewEncoder and returns the result to Java as a new local reference.
        /// </summary>
        static IntPtr n_NewEncoder (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Seltetec.Labelprinter.Charset.Cp928 __this = global::Java.Lang.Object.GetObject<global::Com.Seltetec.Labelprinter.Charset.Cp928> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.NewEncoder ());
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "GetNewEncoderHandler")]
        public override unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
        {
            const string __id = "newEncoder.()Ljava/nio/charset/CharsetEncoder;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

    }
}
