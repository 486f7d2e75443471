/*
 * The managed binding of the abstract Java class CancellableTask, which extends the Play services
 * Task. A managed subclass overrides the abstract members at the end of the class. Each member's
 * Register attribute names a static connector method, such as GetCancelHandler. That connector
 * lazily builds and caches a delegate around a static n_ method. Java calls that delegate with the
 * JNI environment and the Java object's handle; the n_ method finds the managed peer, calls the
 * override and turns any object result back into a JNI handle. The _members table supplies the
 * Java class handle and managed type that the peer properties report.
 */
namespace Firebase.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']"
	[global::Android.Runtime.Register ("com/google/firebase/storage/CancellableTask", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"StateT"})]
	public abstract class CancellableTask : global::Android.Gms.Tasks.Task {
		// The JNI handle of the Java class com/google/firebase/storage/CancellableTask, resolved
		// through the shared _members table.
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Member lookups on this object go through _members, so they resolve against the
		// CancellableTask Java class rather than a subclass's.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Reports the Java class that this binding level stands for, so the base Java.Lang.Object
		// can tell this level apart from classes further down the chain.
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// The managed counterpart of ThresholdClass: the managed type that _members was created
		// with, which is typeof(CancellableTask).
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object instead of creating one; transfer tells the base class
		// whether it takes ownership of javaReference or only borrows it.
		protected CancellableTask (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached on first request, so every Java call to isCanceled reuses one delegate rather
		// than building a new one.
		static global::System.Delegate? cb_isCanceled;
		static global::System.Delegate GetIsCanceledHandler ()
		{
			// The cast to _JniMarshal_PP_Z fixes the native shape as (env, this) returning a
			// boolean, matching the "()Z" signature registered on IsCanceled.
			if (cb_isCanceled == null)
				cb_isCanceled = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_Z) n_IsCanceled);
			return cb_isCanceled;
		}

		static bool n_IsCanceled (nint jnienv, nint native__this)
		{
			// Java calls this with the JNI environment and the receiver's handle. DoNotTransfer
			// finds or creates the managed peer without taking ownership of a handle that Java
			// still owns, and the abstract IsCanceled then runs the subclass's override.
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.CancellableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.IsCanceled;
		}

		static global::System.Delegate? cb_isInProgress;
		static global::System.Delegate GetIsInProgressHandler ()
		{
			// Same lazy caching as GetIsCanceledHandler, for the isInProgress "()Z" member.
			if (cb_isInProgress == null)
				cb_isInProgress = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_Z) n_IsInProgress);
			return cb_isInProgress;
		}

		static bool n_IsInProgress (nint jnienv, nint native__this)
		{
			// Resolves the peer the same way as n_IsCanceled and returns the override's
			// IsInProgress value to Java.
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.CancellableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.IsInProgress;
		}

		static global::System.Delegate? cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_;
		static global::System.Delegate GetAddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_Handler ()
		{
			// The cast to _JniMarshal_PPLL_L fixes the shape as (env, this, two object handles)
			// returning an object handle, for the Activity-plus-listener overload.
			if (cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_ == null)
				cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPLL_L) n_AddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_);
			return cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_;
		}

		static nint n_AddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			// The receiver is looked up first; it is the object whose override of the two-argument
			// AddOnProgressListener will run.
			global::Firebase.Storage.CancellableTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.CancellableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Either argument handle may be zero from Java, and GetObject then yields null. The !
			// at the call below only silences nullable warnings, so a null still reaches the
			// override as null.
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnProgressListener? p1 = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnProgressListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned managed task into a new local JNI reference.
			// Java receives that reference as the return value of addOnProgressListener.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddOnProgressListener (p0!, p1!));
		}

		static global::System.Delegate? cb_addOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_;
		static global::System.Delegate GetAddOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_Handler ()
		{
			// _JniMarshal_PPL_L is the shape with a single object argument, for the overload that
			// takes only the listener.
			if (cb_addOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_ == null)
				cb_addOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPL_L) n_AddOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_);
			return cb_addOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_;
		}

		static nint n_AddOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_ (nint jnienv, nint native__this, nint native_p0)
		{
			// Same lookup sequence as the Activity overload, minus the Activity argument.
			global::Firebase.Storage.CancellableTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.CancellableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Storage.IOnProgressListener? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnProgressListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddOnProgressListener (p0!));
		}

		static global::System.Delegate? cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_;
		static global::System.Delegate GetAddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_Handler ()
		{
			// Reuses the _JniMarshal_PPLL_L shape, because this overload also takes two object
			// arguments: an Executor and the listener.
			if (cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_ == null)
				cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPLL_L) n_AddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_);
			return cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_;
		}

		static nint n_AddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Firebase.Storage.CancellableTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.CancellableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Executor arrives as a Java interface handle and is wrapped as IExecutor. Like
			// the listener, it may be null.
			global::Java.Util.Concurrent.IExecutor? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnProgressListener? p1 = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnProgressListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Overload resolution on the IExecutor type of p0 picks the Executor form of
			// AddOnProgressListener, not the Activity form.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddOnProgressListener (p0!, p1!));
		}

		static global::System.Delegate? cb_cancel;
		static global::System.Delegate GetCancelHandler ()
		{
			// Lazily caches the cancel callback, with the same (env, this) to boolean shape as
			// isCanceled.
			if (cb_cancel == null)
				cb_cancel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_Z) n_Cancel);
			return cb_cancel;
		}

		static bool n_Cancel (nint jnienv, nint native__this)
		{
			// Returns the override's Cancel result to Java unchanged.
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.CancellableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Cancel ();
		}

		// One table per Java class, pairing the Java name with this managed type. The peer
		// properties and the runtime's member lookups for this class all read it.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/storage/CancellableTask", typeof (CancellableTask));
		// Register ties the Java method isCanceled "()Z" to GetIsCanceledHandler. That is how a
		// Java call reaches a managed override of this property.
		public abstract bool IsCanceled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='isCanceled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get;
		}

		// Bound to Java's isInProgress through GetIsInProgressHandler, in the same way as
		// IsCanceled.
		public abstract bool IsInProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='isInProgress' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isInProgress", "()Z", "GetIsInProgressHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnProgressListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.firebase.storage.OnProgressListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnProgressListener", "(Landroid/app/Activity;Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/CancellableTask;", "GetAddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_Handler")]
		public abstract global::Firebase.Storage.CancellableTask AddOnProgressListener (global::Android.App.Activity? p0, global::Firebase.Storage.IOnProgressListener? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnProgressListener' and count(parameter)=1 and parameter[1][@type='com.google.firebase.storage.OnProgressListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnProgressListener", "(Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/CancellableTask;", "GetAddOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_Handler")]
		public abstract global::Firebase.Storage.CancellableTask AddOnProgressListener (global::Firebase.Storage.IOnProgressListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnProgressListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.firebase.storage.OnProgressListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnProgressListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/CancellableTask;", "GetAddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_Handler")]
		public abstract global::Firebase.Storage.CancellableTask AddOnProgressListener (global::Java.Util.Concurrent.IExecutor? p0, global::Firebase.Storage.IOnProgressListener? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()Z", "GetCancelHandler")]
		public abstract bool Cancel ();

	}
}
