/*
 * Bridges a Java pausable storage task into .NET in both directions. ControllableTask declares the
 * paused-state, pause, resume and paused-listener members as abstract. Each one carries a Register
 * attribute that names its Java method, its JNI signature and a static handler getter. When Java
 * calls one of these methods on an object backed by a managed subclass, the getter's cached
 * delegate runs an n_ method, which turns the raw handles into managed wrappers and calls the
 * override. ControllableTaskInvoker works the other way: it gives a Java object a concrete managed
 * type and forwards every abstract member to Java, including those inherited from CancellableTask.
 * It does this through a JniPeerMembers table keyed by name-and-signature strings, and both
 * classes name the same Java class.
 */
namespace Firebase.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']"
	[global::Android.Runtime.Register ("com/google/firebase/storage/ControllableTask", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"StateT"})]
	public abstract class ControllableTask : global::Firebase.Storage.CancellableTask {
		// Raw JNI class handle read from the shared peer-member table. The new modifier hides the
		// base class's own class_ref, so code in this class gets the ControllableTask Java class
		// and not the CancellableTask one.
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns this class's member table, so instance lookups made through the base
		// Java.Lang.Object machinery resolve against the ControllableTask Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// This and ThresholdType report this class's Java class handle and managed type in place
		// of the base class's values. The invoker below overrides ThresholdType again with its own
		// type.
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object handle. The transfer argument tells the base constructor
		// whether the wrapper takes over the given reference or must leave it with the caller.
		// Since the constructor is protected, only subclasses such as the invoker can call it.
		protected ControllableTask (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached delegate for the isPaused callback, created on the first request and reused after
		// that. Each cb_ field below plays the same role for its own Java method.
		static global::System.Delegate? cb_isPaused;
		// This method is named by string in the Register attribute on IsPaused. Renaming it
		// without updating that string breaks the link between the Java method and its managed
		// override.
		static global::System.Delegate GetIsPausedHandler ()
		{
			// The null check makes delegate creation lazy. The cast picks a delegate type that
			// matches the shape of n_IsPaused: JNI environment and receiver handles in, a boolean
			// out.
			if (cb_isPaused == null)
				cb_isPaused = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_Z) n_IsPaused);
			return cb_isPaused;
		}

		// Entry point that Java reaches when it calls isPaused on an object whose managed class
		// overrides IsPaused. Here jnienv is the calling thread's JNI environment and native__this
		// is the Java receiver.
		static bool n_IsPaused (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so the wrapper
			// found or created here does not free it. The ! only silences the nullable checker; if
			// GetObject returned null, reading IsPaused would throw a NullReferenceException.
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.ControllableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.IsPaused;
		}
		// The long field and method names carry the Java parameter types, so each of the three
		// addOnPausedListener overloads gets its own delegate cache and handler getter.
		static global::System.Delegate? cb_addOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_;
		static global::System.Delegate GetAddOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_Handler ()
		{
			if (cb_addOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_ == null)
				cb_addOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPLL_L) n_AddOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_);
			return cb_addOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_;
		}

		// Java-to-managed path for the Activity overload. It unwraps the receiver, Activity and
		// listener handles, calls the managed override, then hands the returned task back to Java
		// as a JNI handle.
		static nint n_AddOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Firebase.Storage.ControllableTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.ControllableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Arguments are converted with DoNotTransfer for the same ownership reason as the
			// receiver. A Java null arrives here as a null wrapper, and the ! on the call below
			// passes it to the override unchecked.
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnPausedListener? p1 = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnPausedListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed task returned by the override into a local JNI
			// reference, which Java receives as the method's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddOnPausedListener (p0!, p1!));
		}

		static global::System.Delegate? cb_addOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_;
		static global::System.Delegate GetAddOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_Handler ()
		{
			if (cb_addOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_ == null)
				cb_addOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPL_L) n_AddOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_);
			return cb_addOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_;
		}

		// Single-listener overload. It follows the same steps as the Activity variant but has only
		// one argument to convert, so the override receives no Activity or executor.
		static nint n_AddOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Firebase.Storage.ControllableTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.ControllableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Firebase.Storage.IOnPausedListener? p0 = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnPausedListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddOnPausedListener (p0!));
		}

		static global::System.Delegate? cb_addOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_;
		static global::System.Delegate GetAddOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_Handler ()
		{
			if (cb_addOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_ == null)
				cb_addOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPLL_L) n_AddOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_);
			return cb_addOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_;
		}

		// Executor overload. The executor handle is wrapped as IExecutor and passed to the managed
		// override, executor first and listener second.
		static nint n_AddOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Firebase.Storage.ControllableTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.ControllableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.IExecutor? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnPausedListener? p1 = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnPausedListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddOnPausedListener (p0!, p1!));
		}

		// Delegate cache for pause. It uses the same handles-in, boolean-out delegate shape as
		// isPaused and resume.
		static global::System.Delegate? cb_pause;
		static global::System.Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_Z) n_Pause);
			return cb_pause;
		}

		// Sends a Java pause call to the managed Pause override and returns its boolean to Java
		// unchanged.
		static bool n_Pause (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.ControllableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Pause ();
		}

		static global::System.Delegate? cb_resume;
		static global::System.Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_Z) n_Resume);
			return cb_resume;
		}

		// Sends a Java resume call to the managed Resume override. The receiver lookup and
		// ownership rules are the same as for pause.
		static bool n_Resume (nint jnienv, nint native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.ControllableTask> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Resume ();
		}

		// Peer-member table keyed by the JNI class name. The class handle, the threshold type and
		// the member lookups above all read from it.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/storage/ControllableTask", typeof (ControllableTask));
		// Subclasses supply the paused state. The Register attribute maps this getter to Java's
		// isPaused with signature ()Z, which means no arguments and a boolean result.
		public abstract bool IsPaused {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='isPaused' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='addOnPausedListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.firebase.storage.OnPausedListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnPausedListener", "(Landroid/app/Activity;Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/ControllableTask;", "GetAddOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_Handler")]
		public abstract global::Firebase.Storage.ControllableTask AddOnPausedListener (global::Android.App.Activity? p0, global::Firebase.Storage.IOnPausedListener? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='addOnPausedListener' and count(parameter)=1 and parameter[1][@type='com.google.firebase.storage.OnPausedListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnPausedListener", "(Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/ControllableTask;", "GetAddOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_Handler")]
		public abstract global::Firebase.Storage.ControllableTask AddOnPausedListener (global::Firebase.Storage.IOnPausedListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='addOnPausedListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.firebase.storage.OnPausedListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnPausedListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/ControllableTask;", "GetAddOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_Handler")]
		public abstract global::Firebase.Storage.ControllableTask AddOnPausedListener (global::Java.Util.Concurrent.IExecutor? p0, global::Firebase.Storage.IOnPausedListener? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()Z", "GetPauseHandler")]
		public abstract bool Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='resume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resume", "()Z", "GetResumeHandler")]
		public abstract bool Resume ();

	}

	/// <summary>
	/// Gives a Java ControllableTask object a concrete managed type, so C# code can use it through
	/// the abstract API. The class is not abstract, so the compiler requires an override for every
	/// abstract member it inherits, including those declared on CancellableTask and above. Each
	/// override shown calls back into Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/firebase/storage/ControllableTask", DoNotGenerateAcw=true)]
	internal class ControllableTaskInvoker : global::Firebase.Storage.ControllableTask {

		/// <summary>
		/// Adds nothing beyond the base constructor. Ownership of javaReference follows the
		/// transfer argument there.
		/// </summary>
		public ControllableTaskInvoker (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker's own managed type. ThresholdClass is not overridden here, so the
		/// class handle still comes from ControllableTask's table, which names the same Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate member table with the same Java class name but the invoker's managed type.
		/// Every forwarding call below resolves its method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/firebase/storage/ControllableTask", typeof (ControllableTaskInvoker));

		/// <summary>
		/// Reads the paused state from the Java object on every access; the managed side caches
		/// nothing.
		/// </summary>
		public override unsafe bool IsPaused {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='isPaused' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get {
				// The key is the Java method name and its JNI signature joined by a dot. The
				// member table resolves the key to a method, so the text must match the Java
				// declaration exactly or the lookup fails at call time.
				const string __id = "isPaused.()Z";
			try {
				// The invoke call dispatches on the Java object. Null is passed as the argument
				// pointer because isPaused takes no arguments.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='addOnPausedListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.firebase.storage.OnPausedListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnPausedListener", "(Landroid/app/Activity;Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/ControllableTask;", "GetAddOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_Handler")]
		public override unsafe global::Firebase.Storage.ControllableTask AddOnPausedListener (global::Android.App.Activity? p0, global::Firebase.Storage.IOnPausedListener? p1)
		{
			// Forwards to Java's two-argument addOnPausedListener and wraps the task Java returns.
			const string __id = "addOnPausedListener.(Landroid/app/Activity;Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/ControllableTask;";
		try {
			// stackalloc puts the two JNI argument slots on the stack for this call. They follow
			// the Java parameter order: Activity first, listener second.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null argument becomes a zero handle, which Java sees as null. A non-null argument
			// is cast to Java.Lang.Object to read its handle, so a listener that does not derive
			// from Java.Lang.Object makes this cast throw InvalidCastException.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The call returns a JNI object reference to the result. That reference is zero when
			// Java returns null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef passes ownership of the returned local reference to GetObject, so
			// it is not deleted separately here. The ! only quiets the nullable checker; a null
			// result from Java still reaches the caller as null.
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.ControllableTask> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// KeepAlive keeps both arguments reachable until the Java call has finished. Without
			// it, a collection during the call could finalize a wrapper and release a handle that
			// Java is still using.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='addOnPausedListener' and count(parameter)=1 and parameter[1][@type='com.google.firebase.storage.OnPausedListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnPausedListener", "(Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/ControllableTask;", "GetAddOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_Handler")]
		public override unsafe global::Firebase.Storage.ControllableTask AddOnPausedListener (global::Firebase.Storage.IOnPausedListener? p0)
		{
			// One-argument overload. It uses the same pattern with a single argument slot.
			const string __id = "addOnPausedListener.(Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/ControllableTask;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The Java method is declared to return ControllableTask, so the result is wrapped as
			// that type.
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.ControllableTask> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='addOnPausedListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.firebase.storage.OnPausedListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnPausedListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/ControllableTask;", "GetAddOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_Handler")]
		public override unsafe global::Firebase.Storage.ControllableTask AddOnPausedListener (global::Java.Util.Concurrent.IExecutor? p0, global::Firebase.Storage.IOnPausedListener? p1)
		{
			// Executor overload: the executor goes in slot 0 and the listener in slot 1. Both are
			// cast to Java.Lang.Object, so the same derivation rule applies to the IExecutor
			// argument.
			const string __id = "addOnPausedListener.(Ljava/util/concurrent/Executor;Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/ControllableTask;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.ControllableTask> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()Z", "GetPauseHandler")]
		public override unsafe bool Pause ()
		{
			// Forwards pause to Java and returns the boolean Java reports; no managed state
			// changes.
			const string __id = "pause.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='ControllableTask']/method[@name='resume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resume", "()Z", "GetResumeHandler")]
		public override unsafe bool Resume ()
		{
			// Forwards resume the same way as pause, with its own method key.
			const string __id = "resume.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
		}

		/// <summary>
		/// The overrides from here on implement members declared higher in the hierarchy. They
		/// still resolve through the invoker's own table, so each key is looked up on the
		/// ControllableTask Java class, which inherits these methods from CancellableTask.
		/// </summary>
		public override unsafe bool IsCanceled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='isCanceled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				const string __id = "isCanceled.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Boolean query forwarded to Java on every read, like IsCanceled above.
		/// </summary>
		public override unsafe bool IsInProgress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='isInProgress' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isInProgress", "()Z", "GetIsInProgressHandler")]
			get {
				const string __id = "isInProgress.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnProgressListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.firebase.storage.OnProgressListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnProgressListener", "(Landroid/app/Activity;Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/CancellableTask;", "GetAddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_Handler")]
		public override unsafe global::Firebase.Storage.CancellableTask AddOnProgressListener (global::Android.App.Activity? p0, global::Firebase.Storage.IOnProgressListener? p1)
		{
			// The progress-listener overloads mirror the paused-listener ones. Java declares them
			// to return CancellableTask, so the result is wrapped as that type rather than
			// ControllableTask.
			const string __id = "addOnProgressListener.(Landroid/app/Activity;Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/CancellableTask;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The ! does not check anything: if Java returns null, the caller receives null
			// despite the non-nullable return type.
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.CancellableTask> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnProgressListener' and count(parameter)=1 and parameter[1][@type='com.google.firebase.storage.OnProgressListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnProgressListener", "(Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/CancellableTask;", "GetAddOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_Handler")]
		public override unsafe global::Firebase.Storage.CancellableTask AddOnProgressListener (global::Firebase.Storage.IOnProgressListener? p0)
		{
			// Single-listener progress overload, with one argument slot and the same ownership
			// handling.
			const string __id = "addOnProgressListener.(Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/CancellableTask;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.CancellableTask> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnProgressListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.firebase.storage.OnProgressListener<StateT>']]"
		[global::Android.Runtime.Register ("addOnProgressListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/CancellableTask;", "GetAddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_Handler")]
		public override unsafe global::Firebase.Storage.CancellableTask AddOnProgressListener (global::Java.Util.Concurrent.IExecutor? p0, global::Firebase.Storage.IOnProgressListener? p1)
		{
			// Executor-plus-listener progress overload. The executor goes in slot 0, and both
			// arguments must derive from Java.Lang.Object for their casts to work.
			const string __id = "addOnProgressListener.(Ljava/util/concurrent/Executor;Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/CancellableTask;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Firebase.Storage.CancellableTask> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()Z", "GetCancelHandler")]
		public override unsafe bool Cancel ()
		{
			// Forwards cancel to Java and returns whatever boolean Java reports.
			const string __id = "cancel.()Z";
		try {
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
		}

		/// <summary>
		/// Nullable result. Unlike the listener methods, this conversion has no !, so a Java null
		/// comes back as null as the declared type allows.
		/// </summary>
		public override unsafe global::Java.Lang.Exception? Exception {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='getException' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getException", "()Ljava/lang/Exception;", "GetGetExceptionHandler")]
			get {
				const string __id = "getException.()Ljava/lang/Exception;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is handed over with TransferLocalRef, so the
				// wrapper owns it and releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Completion state is read from Java on each access, with no managed copy.
		/// </summary>
		public override unsafe bool IsComplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='isComplete' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isComplete", "()Z", "GetIsCompleteHandler")]
			get {
				const string __id = "isComplete.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Success state is likewise read from Java on each access.
		/// </summary>
		public override unsafe bool IsSuccessful {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='isSuccessful' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler")]
			get {
				const string __id = "isSuccessful.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Protected and untyped: it returns the Java result object as a plain Java.Lang.Object, or
		/// null when Java returns null.
		/// </summary>
		protected override unsafe global::Java.Lang.Object? RawResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='getResult' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResult", "()Ljava/lang/Object;", "GetGetRawResultHandler")]
			get {
				const string __id = "getResult.()Ljava/lang/Object;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is converted with TransferLocalRef, the same ownership handoff used
				// by the other object-returning calls.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnFailureListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tasks.OnFailureListener']]"
		[global::Android.Runtime.Register ("addOnFailureListener", "(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnFailureListener (global::Android.App.Activity? p0, global::Android.Gms.Tasks.IOnFailureListener? p1)
		{
			// The failure-listener overloads return the general Task wrapper, matching the Java
			// return type Task rather than a storage task type.
			const string __id = "addOnFailureListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned Task is converted with TransferLocalRef, so the new wrapper owns the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnFailureListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnFailureListener']]"
		[global::Android.Runtime.Register ("addOnFailureListener", "(Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnFailureListener (global::Android.Gms.Tasks.IOnFailureListener? p0)
		{
			// Single-argument failure overload. The listener must derive from Java.Lang.Object for
			// its handle to be read.
			const string __id = "addOnFailureListener.(Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnFailureListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.OnFailureListener']]"
		[global::Android.Runtime.Register ("addOnFailureListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnFailureListener (global::Java.Util.Concurrent.IExecutor? p0, global::Android.Gms.Tasks.IOnFailureListener? p1)
		{
			// Executor failure overload, with the executor in slot 0 and the listener in slot 1.
			const string __id = "addOnFailureListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnSuccessListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tasks.OnSuccessListener<? super StateT>']]"
		[global::Android.Runtime.Register ("addOnSuccessListener", "(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnSuccessListener (global::Android.App.Activity? p0, global::Android.Gms.Tasks.IOnSuccessListener? p1)
		{
			// The success-listener overloads follow the failure ones exactly, differing only in
			// the Java method name and the listener type.
			const string __id = "addOnSuccessListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnSuccessListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnSuccessListener<? super StateT>']]"
		[global::Android.Runtime.Register ("addOnSuccessListener", "(Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnSuccessListener (global::Android.Gms.Tasks.IOnSuccessListener? p0)
		{
			// Single-argument success overload, using one stack slot.
			const string __id = "addOnSuccessListener.(Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='addOnSuccessListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.OnSuccessListener<? super StateT>']]"
		[global::Android.Runtime.Register ("addOnSuccessListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;", "GetAddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnSuccessListener (global::Java.Util.Concurrent.IExecutor? p0, global::Android.Gms.Tasks.IOnSuccessListener? p1)
		{
			// Executor success overload. KeepAlive in the finally block covers both arguments
			// until Java returns.
			const string __id = "addOnSuccessListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='CancellableTask']/method[@name='getResult' and count(parameter)=1 and parameter[1][@type='java.lang.Class<ResultT>']]"
		[global::Android.Runtime.Register ("getResult", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetResult_Ljava_lang_Class_Handler")]
		public override unsafe global::Java.Lang.Object? GetResult (global::Java.Lang.Class? p0)
		{
			// Passes a Java Class object to Java's getResult(Class) and returns the result
			// untyped. A null class is sent as a zero handle.
			const string __id = "getResult.(Ljava/lang/Class;)Ljava/lang/Object;";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// No ! here, so a null result from Java reaches the caller as null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the Class wrapper alive until the Java call returns.
			global::System.GC.KeepAlive (p0);
		}
		}

	}
}
