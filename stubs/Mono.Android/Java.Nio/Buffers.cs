// Stand-in for .NET for Android's Mono.Android (not the real runtime): wrappers of java.nio's
// ByteBuffer and CharBuffer, with only the members that the example calls.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Nio {
	/// <summary>
	/// Here ByteBuffer derives directly from Java.Lang.Object and is not abstract. In Mono.Android
	/// it is an abstract subclass of Java.Nio.Buffer.
	/// </summary>
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw=true)]
	public class ByteBuffer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/nio/ByteBuffer", typeof (ByteBuffer));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected ByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("allocate", "(I)Ljava/nio/ByteBuffer;", "")]
		public static unsafe global::Java.Nio.ByteBuffer Allocate (int capacity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (capacity);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("allocate.(I)Ljava/nio/ByteBuffer;", __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register ("wrap", "([B)Ljava/nio/ByteBuffer;", "")]
		public static unsafe global::Java.Nio.ByteBuffer Wrap (byte[] array)
		{
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("wrap.([B)Ljava/nio/ByteBuffer;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_array);
			}
		}

		[Register ("remaining", "()I", "")]
		public unsafe int Remaining ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("remaining.()I", this, null);
		}

		[Register ("get", "([B)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer Get (byte[] dst)
		{
			IntPtr native_dst = JNIEnv.NewArray (dst);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dst);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.([B)Ljava/nio/ByteBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.CopyArray (native_dst, dst);
				JNIEnv.DeleteLocalRef (native_dst);
			}
		}
	}

	/// <summary>
	/// Likewise, CharBuffer derives from Java.Lang.Object here. Mono.Android's CharBuffer is
	/// abstract, extends Java.Nio.Buffer and implements ICharSequence.
	/// </summary>
	[Register ("java/nio/CharBuffer", DoNotGenerateAcw=true)]
	public class CharBuffer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/nio/CharBuffer", typeof (CharBuffer));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected CharBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("wrap", "(Ljava/lang/CharSequence;)Ljava/nio/CharBuffer;", "")]
		public static unsafe global::Java.Nio.CharBuffer Wrap (string csq)
		{
			IntPtr native_csq = JNIEnv.NewString (csq);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_csq);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("wrap.(Ljava/lang/CharSequence;)Ljava/nio/CharBuffer;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.CharBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_csq);
			}
		}
	}
}
