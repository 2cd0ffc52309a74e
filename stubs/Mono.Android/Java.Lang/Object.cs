// Stand-in for .NET for Android's Mono.Android (not the real runtime): the managed peer of a
// Java object, holding a global reference to it.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Object ()
		{
			if (handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (handle);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Keeps a global reference to value. A transferred local reference is deleted, and a
		/// transferred global reference is kept as it is.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero) {
				handle = IntPtr.Zero;
				return;
			}
			if (transfer == JniHandleOwnership.TransferGlobalRef) {
				handle = value;
				return;
			}
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaPeerable
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>Null for a zero handle, else a T made through its (IntPtr, JniHandleOwnership) constructor.</summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaPeerable
		{
			if (handle == IntPtr.Zero)
				return null;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return (T) Activator.CreateInstance (typeof (T), flags, null, new object [] { handle, transfer }, null)!;
		}

		public override unsafe string? ToString ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw=true)]
	public class Thread : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Thread", typeof (Thread));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>A Java exception that reached managed code; its message is the throwable's toString().</summary>
	public class Throwable : Exception {
		public Throwable (string? message) : base (message) {}
	}
}
