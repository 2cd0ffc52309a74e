// Stand-in for .NET for Android's Mono.Android (not the real runtime): the Context that an app
// hands to the library, and the application's own, whose Java side is the stand-in in stubs/java.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App {
	public static class Application {
		static global::Android.Content.Context? context;

		/// <summary>The application's Context, a Java android.content.Context made on first use.</summary>
		public static unsafe global::Android.Content.Context Context {
			get {
				if (context == null) {
					var members = global::Android.Content.Context._members;
					var __o = members.InstanceMethods.StartCreateInstance ("()V", typeof (global::Android.Content.Context), null);
					var created = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
					members.InstanceMethods.FinishCreateInstance ("()V", created, null);
					context = created;
				}
				return context;
			}
		}
	}
}
