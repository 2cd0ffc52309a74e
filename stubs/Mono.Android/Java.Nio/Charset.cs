// Stand-in for .NET for Android's Mono.Android (not the real runtime): wrappers of
// java.nio.charset, with only the members that the bindings and the example call.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Nio.Charset {
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw=true)]
	public class Charset : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/nio/charset/Charset", typeof (Charset));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected Charset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Charset and its Contains, NewDecoder and NewEncoder are concrete virtual members in this
		/// stub; in Mono.Android, as in Java, they are abstract, and calls reach the Java object
		/// through an invoker subclass.
		/// </summary>
		[Register ("contains", "(Ljava/nio/charset/Charset;)Z", "")]
		public virtual unsafe bool Contains (global::Java.Nio.Charset.Charset? cs)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cs == null) ? IntPtr.Zero : cs.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(Ljava/nio/charset/Charset;)Z", this, __args);
		}

		[Register ("newDecoder", "()Ljava/nio/charset/CharsetDecoder;", "")]
		public virtual unsafe global::Java.Nio.Charset.CharsetDecoder NewDecoder ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("newDecoder.()Ljava/nio/charset/CharsetDecoder;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register ("newEncoder", "()Ljava/nio/charset/CharsetEncoder;", "")]
		public virtual unsafe global::Java.Nio.Charset.CharsetEncoder NewEncoder ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("newEncoder.()Ljava/nio/charset/CharsetEncoder;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[Register ("java/nio/charset/CharsetDecoder", DoNotGenerateAcw=true)]
	public class CharsetDecoder : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/nio/charset/CharsetDecoder", typeof (CharsetDecoder));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected CharsetDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("decode", "(Ljava/nio/ByteBuffer;)Ljava/nio/CharBuffer;", "")]
		public unsafe global::Java.Nio.CharBuffer Decode (global::Java.Nio.ByteBuffer input)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// This stub reads input.Handle directly, so a null input throws NullReferenceException
			// in managed code; the Mono.Android binding passes a null reference on to Java, where
			// decode throws NullPointerException.
			__args [0] = new JniArgumentValue (input.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("decode.(Ljava/nio/ByteBuffer;)Ljava/nio/CharBuffer;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.CharBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register ("onUnmappableCharacter", "(Ljava/nio/charset/CodingErrorAction;)Ljava/nio/charset/CharsetDecoder;", "")]
		public unsafe global::Java.Nio.Charset.CharsetDecoder OnUnmappableCharacter (global::Java.Nio.Charset.CodingErrorAction newAction)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newAction.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onUnmappableCharacter.(Ljava/nio/charset/CodingErrorAction;)Ljava/nio/charset/CharsetDecoder;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetDecoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[Register ("java/nio/charset/CharsetEncoder", DoNotGenerateAcw=true)]
	public class CharsetEncoder : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/nio/charset/CharsetEncoder", typeof (CharsetEncoder));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected CharsetEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("encode", "(Ljava/nio/CharBuffer;)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer Encode (global::Java.Nio.CharBuffer input)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As in Decode, a null input fails here before any Java call, unlike Mono.Android.
			__args [0] = new JniArgumentValue (input.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encode.(Ljava/nio/CharBuffer;)Ljava/nio/ByteBuffer;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register ("onUnmappableCharacter", "(Ljava/nio/charset/CodingErrorAction;)Ljava/nio/charset/CharsetEncoder;", "")]
		public unsafe global::Java.Nio.Charset.CharsetEncoder OnUnmappableCharacter (global::Java.Nio.Charset.CodingErrorAction newAction)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newAction.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onUnmappableCharacter.(Ljava/nio/charset/CodingErrorAction;)Ljava/nio/charset/CharsetEncoder;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CharsetEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[Register ("java/nio/charset/CodingErrorAction", DoNotGenerateAcw=true)]
	public class CodingErrorAction : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/nio/charset/CodingErrorAction", typeof (CodingErrorAction));

		public override JniPeerMembers JniPeerMembers => _members;

		protected CodingErrorAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("REPLACE")]
		public static global::Java.Nio.Charset.CodingErrorAction Replace {
			get {
				var __v = _members.StaticFields.GetObjectValue ("REPLACE.Ljava/nio/charset/CodingErrorAction;");
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.CodingErrorAction> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
