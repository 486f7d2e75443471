/*
 * A concrete class for the abstract StorageTask binding, used to wrap a Java StorageTask that has
 * no managed subclass. Its only member forwards RawResult to Java's getResult.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Firebase.Storage
{
	[global::Android.Runtime.Register ("com/google/firebase/storage/StorageTask", DoNotGenerateAcw=true)]
	internal class StorageTaskInvoker : global::Firebase.Storage.StorageTask {

		public StorageTaskInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/storage/StorageTask", typeof (StorageTaskInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override unsafe global::Java.Lang.Object RawResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetRawResultHandler")]
			get {
				const string __id = "getResult.()Ljava/lang/Object;";

				// The call is virtual on the Java object, matched by the name and signature in
				// __id. TransferLocalRef hands the returned local reference to the wrapper, which
				// then owns it and releases it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
