/*
 * Binds the Java class StorageReference with no members of its own. _members names the Java class,
 * the threshold overrides report it to the base object, and the protected constructor wraps an
 * existing Java handle without creating a new Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Storage {
    [global::Android.Runtime.Register ("com/google/firebase/storage/StorageReference", DoNotGenerateAcw=true)]
    public class StorageReference : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/storage/StorageReference", typeof (StorageReference));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
        protected StorageReference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}
