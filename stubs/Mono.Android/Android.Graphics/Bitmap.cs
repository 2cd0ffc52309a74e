// Stand-in for .NET for Android's Mono.Android (not the real runtime): wrappers of
// android.graphics.Bitmap and BitmapFactory, whose Java side is the stand-in in stubs/java.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {
	/// <summary>
	/// Unlike Mono.Android's Bitmap, this one implements no IParcelable. It binds only the size
	/// getters, getPixel and copyPixelsToBuffer.
	/// </summary>
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed class Bitmap : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap", typeof (Bitmap));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Width {
			[Register ("getWidth", "()I", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getWidth.()I", this, null); }
		}

		public unsafe int Height {
			[Register ("getHeight", "()I", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getHeight.()I", this, null); }
		}

		public unsafe int ByteCount {
			[Register ("getByteCount", "()I", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getByteCount.()I", this, null); }
		}

		[Register ("getPixel", "(II)I", "")]
		public unsafe int GetPixel (int x, int y)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPixel.(II)I", this, __args);
		}

		[Register ("copyPixelsToBuffer", "(Ljava/nio/Buffer;)V", "")]
		public unsafe void CopyPixelsToBuffer (global::Java.Nio.ByteBuffer dst)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dst.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("copyPixelsToBuffer.(Ljava/nio/Buffer;)V", this, __args);
		}
	}

	/// <summary>
	/// Only decodeFile(String) is bound. Mono.Android's BitmapFactory also has the overload taking
	/// BitmapFactory.Options and the decodeStream and decodeByteArray methods.
	/// </summary>
	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw=true)]
	public class BitmapFactory : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/BitmapFactory", typeof (BitmapFactory));

		public override JniPeerMembers JniPeerMembers => _members;

		protected BitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("decodeFile", "(Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? DecodeFile (string pathName)
		{
			IntPtr native_pathName = JNIEnv.NewString (pathName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeFile.(Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathName);
			}
		}
	}
}
