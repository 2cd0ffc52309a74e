// Stand-in for the Java.Interop part of .NET for Android (not the real runtime): a Java class
// found by name, and its methods and fields looked up by "name.(signature)" strings and cached.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>A jvalue: one JNI argument.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] readonly IntPtr l;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly byte z;

		public JniArgumentValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JniArgumentValue (int value) : this ()
		{
			i = value;
		}

		public JniArgumentValue (bool value) : this ()
		{
			z = value ? (byte) 1 : (byte) 0;
		}
	}

	public sealed class JniPeerType {
		readonly string name;
		IntPtr handle;

		internal JniPeerType (string name)
		{
			this.name = name;
		}

		/// <summary>A global reference to the Java class, found on first use.</summary>
		public JniObjectReference PeerReference {
			get {
				if (handle == IntPtr.Zero)
					handle = JNIEnv.FindClass (name);
				return new JniObjectReference (handle);
			}
		}
	}

	public class JniPeerMembers {
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniPeerType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniPeerType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		/// <summary>
		/// The id of "name.signature" (a field's signature is its type), by the JNI function at
		/// that index: GetMethodID 33, GetStaticMethodID 113, GetStaticFieldID 144.
		/// </summary>
		internal IntPtr GetID (string encodedMember, int index)
		{
			return ids.GetOrAdd (index + encodedMember, _ => {
				int dot = encodedMember.IndexOf ('.');
				return JNIEnv.GetMemberID (Class, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1), index);
			});
		}
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>Allocates the Java object without running a constructor; returns a local reference.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.AllocObject (members.Class));
		}

		/// <summary>Runs the Java constructor of that signature on the object that self holds.</summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var id = members.GetID ("<init>." + constructorSignature, 33);
			JNIEnv.CallNonvirtualVoid (self.PeerReference.Handle, members.Class, id, parameters);
		}

		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return JNIEnv.CallBoolean (39, self.PeerReference.Handle, members.GetID (encodedMember, 33), parameters);
		}

		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return JNIEnv.CallInt32 (51, self.PeerReference.Handle, members.GetID (encodedMember, 33), parameters);
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.CallObject (36, self.PeerReference.Handle, members.GetID (encodedMember, 33), parameters));
		}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			JNIEnv.CallVoid (63, self.PeerReference.Handle, members.GetID (encodedMember, 33), parameters);
		}
	}

	public sealed unsafe class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JNIEnv.CallObject (116, members.Class, members.GetID (encodedMember, 113), parameters));
		}

		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters)
		{
			return JNIEnv.CallInt32 (131, members.Class, members.GetID (encodedMember, 113), parameters);
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
		{
			JNIEnv.CallVoid (143, members.Class, members.GetID (encodedMember, 113), parameters);
		}
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>The value of a static field given as "NAME.type"; returns a local reference.</summary>
		public JniObjectReference GetObjectValue (string encodedMember)
		{
			return new JniObjectReference (JNIEnv.GetStaticObjectField (members.Class, members.GetID (encodedMember, 144)));
		}
	}
}
