/*
 * Exposes the Java class com.google.firebase.storage.StorageTask and its nested SnapshotBase to C#
 * as JNI peer wrappers that work in two directions. In one direction, managed properties and
 * methods build a "name.signature" id. They pack arguments into a stack array of JniArgumentValue,
 * invoke the Java method through the shared static _members, and wrap any returned reference as a
 * managed peer. In the other direction, Java calls reach managed overrides through static n_
 * methods. Their delegates are created on first request by the Get...Handler methods named in each
 * Register attribute and cached in the cb_ fields. Every method argument stays reachable through
 * GC.KeepAlive until the JNI call returns, and a null argument is passed to Java as a zero handle.
 */
using Android.App;
using Android.Runtime;
using Android.Gms.Tasks;
using System;
using Java.Lang;
using System.Threading.Tasks;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Firebase.Storage
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']"
	[global::Android.Runtime.Register("com/google/firebase/storage/StorageTask", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"ResultT extends com.google.firebase.storage.StorageTask.ProvideError"})]
	public abstract class StorageTask : global::Firebase.Storage.ControllableTask {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask.SnapshotBase']"
		[global::Android.Runtime.Register ("com/google/firebase/storage/StorageTask$SnapshotBase", DoNotGenerateAcw=true)]
		public class SnapshotBase : global::Java.Lang.Object {
			/// <summary>
			/// SnapshotBase binds the Java nested class StorageTask$SnapshotBase and offers two
			/// read-only values, Error and Storage. cb_getError holds the delegate for n_GetError.
			/// It stays null until the runtime first asks for the handler named in Error's Register
			/// attribute, and the same delegate is handed out on later requests.
			/// </summary>
			static Delegate cb_getError;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name, through the string "GetGetErrorHandler" in the Register attribute
			/// on Error's getter, rather than from any C# call, so renaming this method means
			/// editing that string as well.
			/// </summary>
			static Delegate GetGetErrorHandler ()
			{
				// The cast only compiles because n_GetError has exactly the shape (JNI
				// environment, Java this) returning one handle. Adding a parameter to n_GetError
				// would need a marshal delegate type with one more pointer.
				if (cb_getError == null)
					cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
				return cb_getError;
			}

			/// <summary>
			/// Runs when Java calls getError on the Java object made for a C# subclass that
			/// overrides Error. It finds the managed peer for native__this and reads the property,
			/// so the override, not the Java method, supplies the value.
			/// </summary>
			static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because native__this belongs to the JNI call in progress. The
				// wrapper only borrows it and must not release it later.
				global::Firebase.Storage.StorageTask.SnapshotBase __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask.SnapshotBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle makes a new local reference for the returned exception, which
				// becomes the native method's return value and is owned by Java from then on.
				return JNIEnv.ToLocalJniHandle (__this.Error);
			}

#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for getStorage, kept apart from cb_getError because each Java method
			/// signature needs its own delegate. GetGetStorageHandler fills it on first request.
			/// </summary>
			static Delegate cb_getStorage;
#pragma warning disable 0169
			static Delegate GetGetStorageHandler ()
			{
				// Same lazy creation as GetGetErrorHandler: the null check means the wrapper
				// delegate is normally built once and then reused for every later registration
				// lookup.
				if (cb_getStorage == null)
					cb_getStorage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorage);
				return cb_getStorage;
			}

			/// <summary>
			/// Java-to-managed path for getStorage. It looks up the managed peer for native__this
			/// and returns its Storage property as a fresh local reference, so a C# override
			/// answers Java callers.
			/// </summary>
			static IntPtr n_GetStorage (IntPtr jnienv, IntPtr native__this)
			{
				global::Firebase.Storage.StorageTask.SnapshotBase __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask.SnapshotBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Storage);
			}

#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask.SnapshotBase']/method[@name='getError' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.Exception Error {
				// The three Register strings must agree with the Java class. "getError" is the
				// method name, "()Ljava/lang/Exception;" is its JNI signature, and
				// "GetGetErrorHandler" is the static method that supplies the callback delegate.
				[Register ("getError", "()Ljava/lang/Exception;", "GetGetErrorHandler")]
				get {
					// The lookup key is the method name and signature joined by a dot, for example
					// "getError" + "." + "()Ljava/lang/Exception;". A wrong signature makes the
					// method lookup fail at the first read, not at build time.
					const string __id = "getError.()Ljava/lang/Exception;";
			
					// Passing null for the argument pointer is how a zero-argument Java method is
					// invoked. __rm carries the returned local reference, which must end up owned
					// by someone.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject take over __rm's local reference, so
					// repeated reads of Error do not pile up entries in the JNI local-reference
					// table.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask.SnapshotBase']/method[@name='getStorage' and count(parameter)=0]"
			public virtual unsafe global::Firebase.Storage.StorageReference Storage {
				[Register ("getStorage", "()Lcom/google/firebase/storage/StorageReference;", "GetGetStorageHandler")]
				get {
					// Same call shape as Error, but the JNI return type
					// "Lcom/google/firebase/storage/StorageReference;" must match the Java getter,
					// and the result is wrapped as the managed StorageReference binding.
					const string __id = "getStorage.()Lcom/google/firebase/storage/StorageReference;";
			
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Each read makes a new JNI call and nothing is cached on the managed side, so
					// a changed Java value shows up on the next read.
					return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Binds SnapshotBase's lookups to the Java class
			/// "com/google/firebase/storage/StorageTask$SnapshotBase", where "$" is the JNI
			/// spelling of a nested class. It is separate from StorageTask's _members further down
			/// because the two bind different Java classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/storage/StorageTask$SnapshotBase", typeof (global::Firebase.Storage.StorageTask.SnapshotBase));

			/// <summary>
			/// JNI class handle for StorageTask$SnapshotBase, read from _members. It is internal so
			/// other binding code in the same assembly can pass this class to JNI.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			/// <summary>
			/// Returning this class's _members makes the inherited Java.Lang.Object machinery
			/// resolve fields and methods against StorageTask$SnapshotBase instead of
			/// java.lang.Object.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type this binding
			/// covers. The runtime compares them with the instance's actual type to tell a plain
			/// SnapshotBase from a C# subclass of it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. transfer says whether the wrapper takes
			/// over javaReference or only borrows it. The constructor is protected, so it is
			/// reached from subclasses and from the runtime when it needs a managed peer for a Java
			/// SnapshotBase.
			/// </summary>
			protected SnapshotBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		
		// The remaining members belong to StorageTask itself. cb_getException caches the delegate
		// through which Java reaches a C# override of Exception, and is filled on first request.
		static Delegate cb_getException;
#pragma warning disable 0169
		static Delegate GetGetExceptionHandler ()
		{
			// The cast to _JniMarshal_PP_L ties this handler to n_GetException's shape: an
			// environment pointer and a this handle in, one object handle out.
			if (cb_getException == null)
				cb_getException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetException);
			return cb_getException;
		}

		// Java-side entry for getException on a managed subclass. It finds the peer for
		// native__this, reads Exception (possibly the C# override), and returns it as a new local
		// reference.
		static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Exception);
		}

#pragma warning restore 0169

		// Overrides the base type's Exception so reads go to the Java getException on this object.
		// Nothing is cached, so each read reflects the Java state at the moment of the call.
		public override unsafe global::Java.Lang.Exception Exception {
			[Register ("getException", "()Ljava/lang/Exception;", "GetGetExceptionHandler")]
			get {
				const string __id = "getException.()Ljava/lang/Exception;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is handed to the wrapper with TransferLocalRef and typed
				// Java.Lang.Exception, matching the "Ljava/lang/Exception;" return in the
				// signature.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// IsCanceled, IsComplete, IsInProgress, IsPaused and IsSuccessful share one pattern: a
		// cached callback delegate, an n_ method for Java callers, and a getter calling a "()Z"
		// Java method. This field serves isCanceled.
		static Delegate cb_isCanceled;
#pragma warning disable 0169
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCanceled);
			return cb_isCanceled;
		}

		// A boolean crosses JNI as a primitive, so unlike the object-returning n_ methods there is
		// no ToLocalJniHandle and no reference to hand over. IsCanceled's value is returned
		// directly.
		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}

#pragma warning restore 0169

		// Reads isCanceled through InvokeVirtualBooleanMethod. No object reference is created, so
		// there is nothing to wrap or release and no try/finally is needed.
		public override unsafe bool IsCanceled {
			[Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				// "()Z" is the JNI signature for no arguments returning boolean. The same text
				// appears in the Register attribute above, and the two must stay identical.
				const string __id = "isCanceled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Delegate cache for isComplete. Like every cb_ field it is static, so one delegate serves
		// all StorageTask instances.
		static Delegate cb_isComplete;
#pragma warning disable 0169
		static Delegate GetIsCompleteHandler ()
		{
			if (cb_isComplete == null)
				cb_isComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsComplete);
			return cb_isComplete;
		}

		// Forwards Java's isComplete call to the managed IsComplete, so a subclass override
		// decides what Java callers see.
		static bool n_IsComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsComplete;
		}

#pragma warning restore 0169

		// Each read calls Java again. With no managed cache, two reads a moment apart can give
		// false and then true while the task finishes.
		public override unsafe bool IsComplete {
			[Register ("isComplete", "()Z", "GetIsCompleteHandler")]
			get {
				const string __id = "isComplete.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Delegate cache for isInProgress, created lazily by GetIsInProgressHandler below.
		static Delegate cb_isInProgress;
#pragma warning disable 0169
		static Delegate GetIsInProgressHandler ()
		{
			if (cb_isInProgress == null)
				cb_isInProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInProgress);
			return cb_isInProgress;
		}

		// Java callers of isInProgress on a managed subclass land here and receive the managed
		// IsInProgress value as a primitive boolean.
		static bool n_IsInProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInProgress;
		}

#pragma warning restore 0169

		// IsInProgress and IsPaused are separate Java calls, so checking both samples two moments
		// in time rather than one combined state.
		public override unsafe bool IsInProgress {
			[Register ("isInProgress", "()Z", "GetIsInProgressHandler")]
			get {
				const string __id = "isInProgress.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Delegate cache for isPaused, filled when the runtime first requests the handler named in
		// IsPaused's Register attribute.
		static Delegate cb_isPaused;
#pragma warning disable 0169
		static Delegate GetIsPausedHandler ()
		{
			if (cb_isPaused == null)
				cb_isPaused = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPaused);
			return cb_isPaused;
		}

		// Borrows native__this with DoNotTransfer and returns the managed IsPaused result to Java
		// as a boolean.
		static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPaused;
		}

#pragma warning restore 0169

		// Reports Java's isPaused for this task. It pairs with Pause and Resume further down,
		// which return their own booleans and update no managed field.
		public override unsafe bool IsPaused {
			[Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get {
				const string __id = "isPaused.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Delegate cache for isSuccessful, the last of the five state callbacks.
		static Delegate cb_isSuccessful;
#pragma warning disable 0169
		static Delegate GetIsSuccessfulHandler ()
		{
			if (cb_isSuccessful == null)
				cb_isSuccessful = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSuccessful);
			return cb_isSuccessful;
		}

		// Routes Java's isSuccessful to the managed IsSuccessful so a subclass can answer it.
		static bool n_IsSuccessful (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSuccessful;
		}

#pragma warning restore 0169

		// Reads isSuccessful from Java on every access. Like the other state getters, it allocates
		// no reference.
		public override unsafe bool IsSuccessful {
			[Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler")]
			get {
				const string __id = "isSuccessful.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Delegate cache for getResult with no arguments. The overload taking an exception class
		// has its own cache, cb_getResult_Ljava_lang_Class_, because JNI treats the two signatures
		// as different methods.
		static Delegate cb_getResult;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResult);
			return cb_getResult;
		}

		// Lets a C# override of Result answer Java's getResult: the peer is found for native__this
		// and its Result goes back as a new local reference.
		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Result);
		}

#pragma warning restore 0169

		// Typed Java.Lang.Object although the Java getter returns StorageTask$ProvideError,
		// because the class's ResultT parameter is erased. Callers cast the result, for example
		// with JavaCast, to the snapshot type they expect. It is virtual rather than override, so
		// the member is introduced in this class.
		public virtual unsafe global::Java.Lang.Object Result {
			[Register ("getResult", "()Lcom/google/firebase/storage/StorageTask$ProvideError;", "GetGetResultHandler")]
			get {
				// The return type in the id,
				// "Lcom/google/firebase/storage/StorageTask$ProvideError;", is what the JNI lookup
				// matches, even though the managed property type is plain Java.Lang.Object.
				const string __id = "getResult.()Lcom/google/firebase/storage/StorageTask$ProvideError;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Delegate cache for getSnapshot, filled the first time Java needs to reach a managed
		// Snapshot override.
		static Delegate cb_getSnapshot;
#pragma warning disable 0169
		static Delegate GetGetSnapshotHandler ()
		{
			if (cb_getSnapshot == null)
				cb_getSnapshot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSnapshot);
			return cb_getSnapshot;
		}

		// Java-to-managed path for getSnapshot. It returns the managed Snapshot as a local
		// reference for Java to own.
		static IntPtr n_GetSnapshot (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Snapshot);
		}

#pragma warning restore 0169

		// Same erased return type as Result, but reads getSnapshot. The caller casts the returned
		// object to the concrete snapshot binding it expects.
		public virtual unsafe global::Java.Lang.Object Snapshot {
			[Register ("getSnapshot", "()Lcom/google/firebase/storage/StorageTask$ProvideError;", "GetGetSnapshotHandler")]
			get {
				const string __id = "getSnapshot.()Lcom/google/firebase/storage/StorageTask$ProvideError;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Maps the Java field syncObject, not a method. Reads and writes go through InstanceFields
		// using the field name and its type descriptor "Ljava/lang/Object;". The property is
		// protected, so only subclasses reach the field.
		[global::Android.Runtime.Register ("syncObject")]
		protected Java.Lang.Object SyncObject {
			get {
				// GetObjectValue yields a local reference that TransferLocalRef hands to the
				// wrapper. Every read fetches the field anew, so if Java has replaced the object,
				// the next read wraps the new one.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("syncObject.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference for value, which SetValue needs in
				// the form of a JniObjectReference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue stores the object into the Java field. The field then holds its own
					// reference, so the local one is not needed afterwards.
					_members.InstanceFields.SetValue ("syncObject.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally releases it even if SetValue throws.
					// Without this, each assignment would leave an entry in the JNI
					// local-reference table until the current native frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Binds StorageTask's lookups to "com/google/firebase/storage/StorageTask" and the managed
		// StorageTask type. Every invoke and field access in the outer class goes through this
		// instance.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/storage/StorageTask", typeof (StorageTask));

		// The new modifier hides the base binding's class_ref, so code naming
		// StorageTask.class_ref gets this Java class rather than the base class's.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Overrides the base type's JniPeerMembers so inherited members resolve against
		// StorageTask rather than against the base binding's Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType below, reports the Java class and managed type of this
		// binding. The runtime uses them to tell a plain StorageTask from a C# subclass, whose
		// actual type differs.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// The only constructor, which wraps an existing Java StorageTask from its handle. Because
		// the class is abstract, managed instances come from concrete subclasses or from the
		// runtime wrapping an object Java already made.
		protected StorageTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Each add*Listener method below comes in three overloads (with an Activity, with the
		// listener alone, and with an Executor). Each overload has its own cb_ field, handler and
		// n_ method because JNI tells them apart by signature. This field serves the Activity
		// overload of addOnCompleteListener.
		static Delegate cb_addOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_;
#pragma warning disable 0169
		static Delegate GetAddOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_Handler ()
		{
			// The _JniMarshal_PPLL_L cast needs n_AddOnCompleteListener's exact shape: environment
			// and this, then the activity and listener handles, returning one handle.
			if (cb_addOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_ == null)
				cb_addOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_);
			return cb_addOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_;
		}

		// Java-to-managed path for addOnCompleteListener(Activity, OnCompleteListener) on a
		// managed subclass. Both incoming handles are borrowed, the managed overload runs, and its
		// StorageTask goes back to Java as a new local reference.
		static IntPtr n_AddOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both argument handles are wrapped with DoNotTransfer, since Java still owns them for
			// the rest of the call.
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnCompleteListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnCompleteListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.StorageTask __ret = __this.AddOnCompleteListener (activity, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnCompleteListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tasks.OnCompleteListener']]"
		[Register ("addOnCompleteListener", "(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnCompleteListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnCompleteListener_Handler")]
		public virtual unsafe global::Firebase.Storage.StorageTask AddOnCompleteListener (global::Android.App.Activity activity, global::Android.Gms.Tasks.IOnCompleteListener listener)
		{
			// The JNI signature lists two object parameters, Activity then OnCompleteListener, and
			// a StorageTask return. The method is virtual, not override, so this overload is
			// introduced by this class.
			const string __id = "addOnCompleteListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				// Two argument slots on the stack, filled in Java parameter order: slot 0 is the
				// activity and slot 1 the listener. A null activity becomes IntPtr.Zero in slot 0,
				// which JNI treats as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast to Java.Lang.Object exposes Handle for any managed Activity peer. The
				// raw handle is only valid while activity stays alive, which the finally block
				// ensures.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method returns a StorageTask, wrapped with TransferLocalRef, so callers
				// can chain further calls on the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// GC.KeepAlive after the call keeps activity and listener reachable until the JNI
				// call has returned. Otherwise the collector could finalize a wrapper whose raw
				// Handle is already sitting in __args.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Cache for the single-listener addOnCompleteListener, whose JNI signature has one
		// parameter and so needs its own delegate.
		static Delegate cb_addOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_;
#pragma warning disable 0169
		static Delegate GetAddOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_Handler ()
		{
			// _JniMarshal_PPL_L matches environment, this and one listener handle in, one handle
			// out.
			if (cb_addOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_ == null)
				cb_addOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_);
			return cb_addOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_;
		}

		// Forwards Java's one-argument addOnCompleteListener to the managed overload and returns
		// its StorageTask as a new local reference.
		static IntPtr n_AddOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnCompleteListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnCompleteListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.StorageTask __ret = __this.AddOnCompleteListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnCompleteListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnCompleteListener']]"
		[Register ("addOnCompleteListener", "(Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_Handler")]
		public virtual unsafe global::Firebase.Storage.StorageTask AddOnCompleteListener (global::Android.Gms.Tasks.IOnCompleteListener listener)
		{
			const string __id = "addOnCompleteListener.(Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				// One stack slot for the listener. A null listener is passed as IntPtr.Zero with
				// no managed check, so whatever Java does with null is what happens.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener wrapper reachable until the JNI call that uses its raw handle
				// has returned.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Cache for the Executor overload of addOnCompleteListener, where the executor comes
		// before the listener in the JNI signature.
		static Delegate cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_;
#pragma warning disable 0169
		static Delegate GetAddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_Handler ()
		{
			if (cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_ == null)
				cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_);
			return cb_addOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_;
		}

		// Java-to-managed path for the Executor overload. The executor handle is wrapped as
		// Java.Util.Concurrent.IExecutor and the listener as IOnCompleteListener, both borrowed.
		static IntPtr n_AddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnCompleteListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnCompleteListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.StorageTask __ret = __this.AddOnCompleteListener (executor, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnCompleteListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.OnCompleteListener']]"
		[Register ("addOnCompleteListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnCompleteListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnCompleteListener_Handler")]
		public virtual unsafe global::Firebase.Storage.StorageTask AddOnCompleteListener (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.IOnCompleteListener listener)
		{
			const string __id = "addOnCompleteListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				// Slot 0 holds the executor and slot 1 the listener, matching
				// "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnCompleteListener;)".
				// Swapping them would pass each object where Java expects the other type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive to the end of the call, because only their raw
				// handles went into __args.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Activity overload cache for addOnFailureListener. This group mirrors the completion
		// group, but its C# methods override base members and are declared to return
		// Android.Gms.Tasks.Task.
		static Delegate cb_addOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_;
#pragma warning disable 0169
		static Delegate GetAddOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_Handler ()
		{
			if (cb_addOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_ == null)
				cb_addOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_);
			return cb_addOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_;
		}

		// __ret is typed Task because that is the managed override's declared return. Its handle
		// is still returned to Java as a local reference.
		static IntPtr n_AddOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnFailureListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnFailureListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.AddOnFailureListener (activity, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnFailureListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tasks.OnFailureListener']]"
		[Register ("addOnFailureListener", "(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnFailureListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnFailureListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnFailureListener (global::Android.App.Activity activity, global::Android.Gms.Tasks.IOnFailureListener listener)
		{
			// The Java signature returns StorageTask while the C# method returns Task so it can
			// override the base member. The id carries the Java return type, because that is what
			// the JNI lookup matches.
			const string __id = "addOnFailureListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				// Activity in slot 0, failure listener in slot 1; either one, if null, becomes
				// IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped as StorageTask rather than Task because that is what Java returns.
				// Callers holding the Task result can cast it back to StorageTask.
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the call has returned, as in the completion
				// overloads.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Cache for the one-argument addOnFailureListener, filled by its handler on first request.
		static Delegate cb_addOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_;
#pragma warning disable 0169
		static Delegate GetAddOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_Handler ()
		{
			if (cb_addOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_ == null)
				cb_addOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_);
			return cb_addOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_;
		}

		// Forwards Java's one-argument addOnFailureListener to the managed override and returns
		// the Task it yields as a new local reference.
		static IntPtr n_AddOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnFailureListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnFailureListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.AddOnFailureListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnFailureListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnFailureListener']]"
		[Register ("addOnFailureListener", "(Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnFailureListener (global::Android.Gms.Tasks.IOnFailureListener listener)
		{
			// JNI id for addOnFailureListener(OnFailureListener), which returns StorageTask on the
			// Java side.
			const string __id = "addOnFailureListener.(Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As in the Activity overload, the wrapper is built as StorageTask even though the
				// method is declared to return Task.
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Cache for the Executor overload of addOnFailureListener.
		static Delegate cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_;
#pragma warning disable 0169
		static Delegate GetAddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_Handler ()
		{
			if (cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_ == null)
				cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_);
			return cb_addOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_;
		}

		// Borrows the executor and listener handles, runs the managed override and hands its Task
		// back to Java.
		static IntPtr n_AddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnFailureListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnFailureListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.AddOnFailureListener (executor, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnFailureListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.OnFailureListener']]"
		[Register ("addOnFailureListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnFailureListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnFailureListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnFailureListener (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.IOnFailureListener listener)
		{
			const string __id = "addOnFailureListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				// Executor in slot 0 and listener in slot 1, the order of the Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The executor and listener wrappers stay reachable until the JNI call completes.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Activity overload cache for addOnPausedListener. This group's C# methods override base
		// members and are declared to return ControllableTask.
		static Delegate cb_addOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_;
#pragma warning disable 0169
		static Delegate GetAddOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_Handler ()
		{
			if (cb_addOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_ == null)
				cb_addOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_);
			return cb_addOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_;
		}

		static IntPtr n_AddOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnPausedListener listener = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnPausedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// __ret is typed ControllableTask, the declared return of the managed override.
			global::Firebase.Storage.ControllableTask __ret = __this.AddOnPausedListener (activity, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnPausedListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.firebase.storage.OnPausedListener']]"
		[Register ("addOnPausedListener", "(Landroid/app/Activity;Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnPausedListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnPausedListener_Handler")]
		public override unsafe global::Firebase.Storage.ControllableTask AddOnPausedListener (global::Android.App.Activity activity, global::Firebase.Storage.IOnPausedListener listener)
		{
			// JNI id for addOnPausedListener(Activity, OnPausedListener). The listener type is
			// com/google/firebase/storage/OnPausedListener, not a type from the gms tasks package.
			const string __id = "addOnPausedListener.(Landroid/app/Activity;Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Java returns a StorageTask, which derives from ControllableTask, so wrapping it
				// as StorageTask satisfies the declared return type.
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Cache for the one-argument addOnPausedListener.
		static Delegate cb_addOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_;
#pragma warning disable 0169
		static Delegate GetAddOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_Handler ()
		{
			if (cb_addOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_ == null)
				cb_addOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_);
			return cb_addOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_;
		}

		// Java-to-managed path for addOnPausedListener(OnPausedListener). It returns the managed
		// ControllableTask as a new local reference.
		static IntPtr n_AddOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnPausedListener listener = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnPausedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.ControllableTask __ret = __this.AddOnPausedListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnPausedListener' and count(parameter)=1 and parameter[1][@type='com.google.firebase.storage.OnPausedListener']]"
		[Register ("addOnPausedListener", "(Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_Handler")]
		public override unsafe global::Firebase.Storage.ControllableTask AddOnPausedListener (global::Firebase.Storage.IOnPausedListener listener)
		{
			const string __id = "addOnPausedListener.(Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A single slot for the paused listener, the only parameter of this Java overload.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Cache for the Executor overload of addOnPausedListener.
		static Delegate cb_addOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_;
#pragma warning disable 0169
		static Delegate GetAddOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_Handler ()
		{
			if (cb_addOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_ == null)
				cb_addOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_);
			return cb_addOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_;
		}

		// Borrows both handles and forwards to the managed Executor overload of
		// AddOnPausedListener.
		static IntPtr n_AddOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnPausedListener listener = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnPausedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.ControllableTask __ret = __this.AddOnPausedListener (executor, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnPausedListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.firebase.storage.OnPausedListener']]"
		[Register ("addOnPausedListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnPausedListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnPausedListener_Handler")]
		public override unsafe global::Firebase.Storage.ControllableTask AddOnPausedListener (global::Java.Util.Concurrent.IExecutor executor, global::Firebase.Storage.IOnPausedListener listener)
		{
			const string __id = "addOnPausedListener.(Ljava/util/concurrent/Executor;Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Executor in slot 0, paused listener in slot 1.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holding both wrappers until here keeps their handles valid for the whole Java
				// call.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Activity overload cache for addOnProgressListener. This group's C# methods are declared
		// to return CancellableTask.
		static Delegate cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_;
#pragma warning disable 0169
		static Delegate GetAddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_Handler ()
		{
			if (cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_ == null)
				cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_);
			return cb_addOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_;
		}

		static IntPtr n_AddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnProgressListener listener = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnProgressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// __ret is typed CancellableTask, the declared return of the managed override.
			global::Firebase.Storage.CancellableTask __ret = __this.AddOnProgressListener (activity, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnProgressListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.firebase.storage.OnProgressListener']]"
		[Register ("addOnProgressListener", "(Landroid/app/Activity;Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnProgressListener_Landroid_app_Activity_Lcom_google_firebase_storage_OnProgressListener_Handler")]
		public override unsafe global::Firebase.Storage.CancellableTask AddOnProgressListener (global::Android.App.Activity activity, global::Firebase.Storage.IOnProgressListener listener)
		{
			// JNI id for addOnProgressListener(Activity, OnProgressListener), which again returns
			// StorageTask on the Java side.
			const string __id = "addOnProgressListener.(Landroid/app/Activity;Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returning the StorageTask wrapper compiles only because StorageTask converts to
				// the declared CancellableTask.
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Cache for the one-argument addOnProgressListener.
		static Delegate cb_addOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_;
#pragma warning disable 0169
		static Delegate GetAddOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_Handler ()
		{
			if (cb_addOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_ == null)
				cb_addOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_);
			return cb_addOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_;
		}

		// Forwards Java's addOnProgressListener(OnProgressListener) to the managed override and
		// returns its result as a local reference.
		static IntPtr n_AddOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnProgressListener listener = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnProgressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.CancellableTask __ret = __this.AddOnProgressListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnProgressListener' and count(parameter)=1 and parameter[1][@type='com.google.firebase.storage.OnProgressListener']]"
		[Register ("addOnProgressListener", "(Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_Handler")]
		public override unsafe global::Firebase.Storage.CancellableTask AddOnProgressListener (global::Firebase.Storage.IOnProgressListener listener)
		{
			const string __id = "addOnProgressListener.(Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The progress listener's handle goes in the single slot, or IntPtr.Zero when
				// listener is null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Cache for the Executor overload of addOnProgressListener.
		static Delegate cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_;
#pragma warning disable 0169
		static Delegate GetAddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_Handler ()
		{
			if (cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_ == null)
				cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_);
			return cb_addOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_;
		}

		// Borrows the executor and progress listener handles and returns the managed override's
		// CancellableTask to Java.
		static IntPtr n_AddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnProgressListener listener = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnProgressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.CancellableTask __ret = __this.AddOnProgressListener (executor, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnProgressListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.firebase.storage.OnProgressListener']]"
		[Register ("addOnProgressListener", "(Ljava/util/concurrent/Executor;Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnProgressListener_Ljava_util_concurrent_Executor_Lcom_google_firebase_storage_OnProgressListener_Handler")]
		public override unsafe global::Firebase.Storage.CancellableTask AddOnProgressListener (global::Java.Util.Concurrent.IExecutor executor, global::Firebase.Storage.IOnProgressListener listener)
		{
			const string __id = "addOnProgressListener.(Ljava/util/concurrent/Executor;Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the executor and slot 1 the progress listener.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive on both arguments covers the window in which only their raw handles
				// refer to them.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Activity overload cache for addOnSuccessListener. Like the failure group, the C# methods
		// return Task.
		static Delegate cb_addOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_;
#pragma warning disable 0169
		static Delegate GetAddOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_Handler ()
		{
			if (cb_addOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_ == null)
				cb_addOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_);
			return cb_addOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_;
		}

		static IntPtr n_AddOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnSuccessListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// __ret is typed Task, matching the managed override of AddOnSuccessListener.
			global::Android.Gms.Tasks.Task __ret = __this.AddOnSuccessListener (activity, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnSuccessListener' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.android.gms.tasks.OnSuccessListener']]"
		[Register ("addOnSuccessListener", "(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnSuccessListener_Landroid_app_Activity_Lcom_google_android_gms_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnSuccessListener (global::Android.App.Activity activity, global::Android.Gms.Tasks.IOnSuccessListener listener)
		{
			// JNI id for addOnSuccessListener(Activity, OnSuccessListener), with the StorageTask
			// return that Java declares.
			const string __id = "addOnSuccessListener.(Landroid/app/Activity;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped as StorageTask, so a caller receiving Task can cast back to reach
				// StorageTask members such as Pause.
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (listener);
			}
		}

		// Cache for the one-argument addOnSuccessListener.
		static Delegate cb_addOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_;
#pragma warning disable 0169
		static Delegate GetAddOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_Handler ()
		{
			if (cb_addOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_ == null)
				cb_addOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_);
			return cb_addOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_;
		}

		// Forwards Java's one-argument addOnSuccessListener to the managed override.
		static IntPtr n_AddOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnSuccessListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.AddOnSuccessListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnSuccessListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnSuccessListener']]"
		[Register ("addOnSuccessListener", "(Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnSuccessListener (global::Android.Gms.Tasks.IOnSuccessListener listener)
		{
			const string __id = "addOnSuccessListener.(Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot for the success listener, or IntPtr.Zero when it is null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Cache for the Executor overload of addOnSuccessListener, the last of the add*Listener
		// delegates.
		static Delegate cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_;
#pragma warning disable 0169
		static Delegate GetAddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_Handler ()
		{
			if (cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_ == null)
				cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_);
			return cb_addOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_;
		}

		// Borrows the executor and success listener handles and forwards them to the managed
		// Executor overload.
		static IntPtr n_AddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnSuccessListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.AddOnSuccessListener (executor, listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='addOnSuccessListener' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.OnSuccessListener']]"
		[Register ("addOnSuccessListener", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/firebase/storage/StorageTask;", "GetAddOnSuccessListener_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_OnSuccessListener_Handler")]
		public override unsafe global::Android.Gms.Tasks.Task AddOnSuccessListener (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.IOnSuccessListener listener)
		{
			const string __id = "addOnSuccessListener.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Executor in slot 0 and success listener in slot 1, the Java parameter order.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive until the call has returned.
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (listener);
			}
		}

		// cancel, pause and resume each take no arguments and return a Java boolean. This field
		// caches the delegate for cancel.
		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Cancel);
			return cb_cancel;
		}

		// Lets Java's cancel call reach a managed override of Cancel. The bool result crosses JNI
		// as a primitive.
		static bool n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()Z", "GetCancelHandler")]
		public override unsafe bool Cancel ()
		{
			// "cancel.()Z" means no parameters and a boolean result. The value is whatever Java
			// returns, and nothing on the managed side records that a cancel was requested.
			const string __id = "cancel.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		// continueWith, continueWithTask and onSuccessTask differ from the listener methods: their
		// Java signatures return com/google/android/gms/tasks/Task, not StorageTask. This field
		// caches the delegate for continueWith with one continuation.
		static Delegate cb_continueWith_Lcom_google_android_gms_tasks_Continuation_;
#pragma warning disable 0169
		static Delegate GetContinueWith_Lcom_google_android_gms_tasks_Continuation_Handler ()
		{
			if (cb_continueWith_Lcom_google_android_gms_tasks_Continuation_ == null)
				cb_continueWith_Lcom_google_android_gms_tasks_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ContinueWith_Lcom_google_android_gms_tasks_Continuation_);
			return cb_continueWith_Lcom_google_android_gms_tasks_Continuation_;
		}

		// Java-to-managed path for continueWith(Continuation). The continuation handle is borrowed
		// and wrapped as IContinuation.
		static IntPtr n_ContinueWith_Lcom_google_android_gms_tasks_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IContinuation continuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.ContinueWith (continuation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='continueWith' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.Continuation']]"
		[Register ("continueWith", "(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", "GetContinueWith_Lcom_google_android_gms_tasks_Continuation_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContinuationResultT"})]
		public override unsafe global::Android.Gms.Tasks.Task ContinueWith (global::Android.Gms.Tasks.IContinuation continuation)
		{
			// The id's return type is "Lcom/google/android/gms/tasks/Task;". The
			// ContinuationResultT named in the attribute has no JNI form and is erased.
			const string __id = "continueWith.(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null continuation is sent as IntPtr.Zero, with no managed check in front of
				// it.
				__args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped as Android.Gms.Tasks.Task rather than StorageTask, because that is the
				// type Java's continueWith returns.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (continuation);
			}
		}

		// Cache for the Executor overload of continueWith.
		static Delegate cb_continueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_;
#pragma warning disable 0169
		static Delegate GetContinueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_Handler ()
		{
			if (cb_continueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ == null)
				cb_continueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ContinueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_);
			return cb_continueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_;
		}

		// Borrows the executor and continuation handles and returns the managed ContinueWith
		// result to Java.
		static IntPtr n_ContinueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_continuation)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IContinuation continuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.ContinueWith (executor, continuation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='continueWith' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.Continuation']]"
		[Register ("continueWith", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", "GetContinueWith_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContinuationResultT"})]
		public override unsafe global::Android.Gms.Tasks.Task ContinueWith (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.IContinuation continuation)
		{
			const string __id = "continueWith.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the executor and slot 1 the continuation, as in
				// "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)".
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as Task, as in the one-argument overload.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (continuation);
			}
		}

		// Cache for continueWithTask with one continuation.
		static Delegate cb_continueWithTask_Lcom_google_android_gms_tasks_Continuation_;
#pragma warning disable 0169
		static Delegate GetContinueWithTask_Lcom_google_android_gms_tasks_Continuation_Handler ()
		{
			if (cb_continueWithTask_Lcom_google_android_gms_tasks_Continuation_ == null)
				cb_continueWithTask_Lcom_google_android_gms_tasks_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ContinueWithTask_Lcom_google_android_gms_tasks_Continuation_);
			return cb_continueWithTask_Lcom_google_android_gms_tasks_Continuation_;
		}

		// Forwards Java's continueWithTask(Continuation) to the managed ContinueWithTask.
		static IntPtr n_ContinueWithTask_Lcom_google_android_gms_tasks_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IContinuation continuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.ContinueWithTask (continuation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='continueWithTask' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.Continuation']]"
		[Register ("continueWithTask", "(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", "GetContinueWithTask_Lcom_google_android_gms_tasks_Continuation_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContinuationResultT"})]
		public override unsafe global::Android.Gms.Tasks.Task ContinueWithTask (global::Android.Gms.Tasks.IContinuation continuation)
		{
			// continueWithTask has the same JNI parameter and return types as continueWith, so
			// only the method name in the id tells the two apart.
			const string __id = "continueWithTask.(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped as Task, the type named in the id's return.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (continuation);
			}
		}

		// Cache for the Executor overload of continueWithTask.
		static Delegate cb_continueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_;
#pragma warning disable 0169
		static Delegate GetContinueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_Handler ()
		{
			if (cb_continueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ == null)
				cb_continueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ContinueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_);
			return cb_continueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_;
		}

		// Borrows the executor and continuation handles for the managed Executor overload of
		// ContinueWithTask.
		static IntPtr n_ContinueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_continuation)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IContinuation continuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.ContinueWithTask (executor, continuation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='continueWithTask' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.Continuation']]"
		[Register ("continueWithTask", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", "GetContinueWithTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_Continuation_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContinuationResultT"})]
		public override unsafe global::Android.Gms.Tasks.Task ContinueWithTask (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.IContinuation continuation)
		{
			const string __id = "continueWithTask.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Executor in slot 0, continuation in slot 1.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (continuation);
			}
		}

		// Cache for getResult(Class). It is separate from cb_getResult because the extra Class
		// parameter gives a different JNI signature.
		static Delegate cb_getResult_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetResult_Ljava_lang_Class_Handler ()
		{
			if (cb_getResult_Ljava_lang_Class_ == null)
				cb_getResult_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetResult_Ljava_lang_Class_);
			return cb_getResult_Ljava_lang_Class_;
		}

		// Java-to-managed path for getResult(Class). The exceptionType handle is borrowed as a
		// Java.Lang.Class and passed to the managed GetResult.
		static IntPtr n_GetResult_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exceptionType)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class exceptionType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_exceptionType, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.GetResult (exceptionType);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='getResult' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;X&gt;']]"
		[Register ("getResult", "(Ljava/lang/Class;)Lcom/google/firebase/storage/StorageTask$ProvideError;", "GetGetResult_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"X extends java.lang.Throwable"})]
		public override unsafe global::Java.Lang.Object GetResult (global::Java.Lang.Class exceptionType)
		{
			// The id names one Class parameter and the erased ProvideError return. The constraint
			// "X extends java.lang.Throwable" in the attribute has no JNI form, so the call itself
			// accepts any Class handle.
			const string __id = "getResult.(Ljava/lang/Class;)Lcom/google/firebase/storage/StorageTask$ProvideError;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// exceptionType is passed as the raw handle of a Java class object; a null Class
				// becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((exceptionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) exceptionType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returned as plain Java.Lang.Object for the same erasure reason as Result, so the
				// caller casts it.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (exceptionType);
			}
		}

		// onCanceled, onFailure, onPaused, onProgress, onQueued and onSuccess form a set of
		// protected void hooks. Each has a cb_ cache, an n_ forwarder and a protected virtual
		// method. This field serves onCanceled.
		static Delegate cb_onCanceled;
#pragma warning disable 0169
		static Delegate GetOnCanceledHandler ()
		{
			if (cb_onCanceled == null)
				cb_onCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCanceled);
			return cb_onCanceled;
		}

		// When Java calls onCanceled on a managed subclass, this forwards to the C# OnCanceled, so
		// a subclass override runs on that Java call.
		static void n_OnCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCanceled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='onCanceled' and count(parameter)=0]"
		[Register ("onCanceled", "()V", "GetOnCanceledHandler")]
		protected virtual unsafe void OnCanceled ()
		{
			// "()V" means no arguments and no result, so InvokeVirtualVoidMethod returns nothing
			// and there is no reference to release.
			const string __id = "onCanceled.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for the onFailure hook.
		static Delegate cb_onFailure;
#pragma warning disable 0169
		static Delegate GetOnFailureHandler ()
		{
			if (cb_onFailure == null)
				cb_onFailure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFailure);
			return cb_onFailure;
		}

		// Forwards Java's onFailure to the managed OnFailure, letting a subclass override react.
		static void n_OnFailure (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='onFailure' and count(parameter)=0]"
		[Register ("onFailure", "()V", "GetOnFailureHandler")]
		protected virtual unsafe void OnFailure ()
		{
			// Calls Java's onFailure with no arguments. This is what a subclass reaches when it
			// calls base.OnFailure.
			const string __id = "onFailure.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for the onPaused hook.
		static Delegate cb_onPaused;
#pragma warning disable 0169
		static Delegate GetOnPausedHandler ()
		{
			if (cb_onPaused == null)
				cb_onPaused = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPaused);
			return cb_onPaused;
		}

		// Forwards Java's onPaused to the managed OnPaused.
		static void n_OnPaused (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPaused ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='onPaused' and count(parameter)=0]"
		[Register ("onPaused", "()V", "GetOnPausedHandler")]
		protected virtual unsafe void OnPaused ()
		{
			// Calls Java's onPaused. It is a hook with no arguments, unlike Pause, which returns a
			// boolean.
			const string __id = "onPaused.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for the onProgress hook.
		static Delegate cb_onProgress;
#pragma warning disable 0169
		static Delegate GetOnProgressHandler ()
		{
			if (cb_onProgress == null)
				cb_onProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnProgress);
			return cb_onProgress;
		}

		// Forwards Java's onProgress to the managed OnProgress.
		static void n_OnProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProgress ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='onProgress' and count(parameter)=0]"
		[Register ("onProgress", "()V", "GetOnProgressHandler")]
		protected virtual unsafe void OnProgress ()
		{
			// Calls Java's onProgress with no arguments. Progress values are not passed through
			// this hook's signature.
			const string __id = "onProgress.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for the onQueued hook.
		static Delegate cb_onQueued;
#pragma warning disable 0169
		static Delegate GetOnQueuedHandler ()
		{
			if (cb_onQueued == null)
				cb_onQueued = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnQueued);
			return cb_onQueued;
		}

		// Forwards Java's onQueued to the managed OnQueued.
		static void n_OnQueued (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnQueued ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='onQueued' and count(parameter)=0]"
		[Register ("onQueued", "()V", "GetOnQueuedHandler")]
		protected virtual unsafe void OnQueued ()
		{
			// Calls Java's onQueued, which takes no arguments and returns nothing.
			const string __id = "onQueued.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Delegate cache for the onSuccess hook.
		static Delegate cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
			return cb_onSuccess;
		}

		// Forwards Java's onSuccess to the managed OnSuccess.
		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler")]
		protected virtual unsafe void OnSuccess ()
		{
			// This no-argument hook is distinct from OnSuccessTask below, which takes a
			// continuation and returns a Task.
			const string __id = "onSuccess.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cache for onSuccessTask with one SuccessContinuation.
		static Delegate cb_onSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_;
#pragma warning disable 0169
		static Delegate GetOnSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_Handler ()
		{
			if (cb_onSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_ == null)
				cb_onSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_);
			return cb_onSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_;
		}

		// Java-to-managed path for onSuccessTask(SuccessContinuation). The continuation is
		// borrowed as ISuccessContinuation.
		static IntPtr n_OnSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.ISuccessContinuation continuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.ISuccessContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.OnSuccessTask (continuation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='onSuccessTask' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.SuccessContinuation']]"
		[Register ("onSuccessTask", "(Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;", "GetOnSuccessTask_Lcom_google_android_gms_tasks_SuccessContinuation_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContinuationResultT"})]
		public override unsafe global::Android.Gms.Tasks.Task OnSuccessTask (global::Android.Gms.Tasks.ISuccessContinuation continuation)
		{
			// Its parameter type is SuccessContinuation rather than Continuation, which is what
			// separates it from continueWithTask at the JNI level. It returns Task.
			const string __id = "onSuccessTask.(Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapped as Android.Gms.Tasks.Task, the return type named in the id.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (continuation);
			}
		}

		// Cache for the Executor overload of onSuccessTask.
		static Delegate cb_onSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_;
#pragma warning disable 0169
		static Delegate GetOnSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_Handler ()
		{
			if (cb_onSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_ == null)
				cb_onSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_);
			return cb_onSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_;
		}

		// Borrows the executor and success continuation handles for the managed Executor overload
		// of OnSuccessTask.
		static IntPtr n_OnSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor, IntPtr native_continuation)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.ISuccessContinuation continuation = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.ISuccessContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.Task __ret = __this.OnSuccessTask (executor, continuation);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='onSuccessTask' and count(parameter)=2 and parameter[1][@type='java.util.concurrent.Executor'] and parameter[2][@type='com.google.android.gms.tasks.SuccessContinuation']]"
		[Register ("onSuccessTask", "(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;", "GetOnSuccessTask_Ljava_util_concurrent_Executor_Lcom_google_android_gms_tasks_SuccessContinuation_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ContinuationResultT"})]
		public override unsafe global::Android.Gms.Tasks.Task OnSuccessTask (global::Java.Util.Concurrent.IExecutor executor, global::Android.Gms.Tasks.ISuccessContinuation continuation)
		{
			const string __id = "onSuccessTask.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Executor in slot 0, success continuation in slot 1.
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [1] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (continuation);
			}
		}

		// Delegate cache for pause.
		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Pause);
			return cb_pause;
		}

		// Forwards Java's pause to the managed Pause and returns its bool directly.
		static bool n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()Z", "GetPauseHandler")]
		public override unsafe bool Pause ()
		{
			// "pause.()Z" passes Java's boolean back unchanged. The managed side keeps no paused
			// flag, so IsPaused must be read again to see the state.
			const string __id = "pause.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		// The remove*Listener methods take only a listener, with no Activity or Executor
		// overloads, and return StorageTask. They are virtual, not override. This field caches the
		// delegate for removeOnCanceledListener.
		static Delegate cb_removeOnCanceledListener_Lcom_google_android_gms_tasks_OnCanceledListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnCanceledListener_Lcom_google_android_gms_tasks_OnCanceledListener_Handler ()
		{
			if (cb_removeOnCanceledListener_Lcom_google_android_gms_tasks_OnCanceledListener_ == null)
				cb_removeOnCanceledListener_Lcom_google_android_gms_tasks_OnCanceledListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveOnCanceledListener_Lcom_google_android_gms_tasks_OnCanceledListener_);
			return cb_removeOnCanceledListener_Lcom_google_android_gms_tasks_OnCanceledListener_;
		}

		// Java-to-managed path for removeOnCanceledListener. The listener is borrowed as
		// IOnCanceledListener, and the managed StorageTask goes back as a local reference.
		static IntPtr n_RemoveOnCanceledListener_Lcom_google_android_gms_tasks_OnCanceledListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnCanceledListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnCanceledListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.StorageTask __ret = __this.RemoveOnCanceledListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='removeOnCanceledListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnCanceledListener']]"
		[Register ("removeOnCanceledListener", "(Lcom/google/android/gms/tasks/OnCanceledListener;)Lcom/google/firebase/storage/StorageTask;", "GetRemoveOnCanceledListener_Lcom_google_android_gms_tasks_OnCanceledListener_Handler")]
		public virtual unsafe global::Firebase.Storage.StorageTask RemoveOnCanceledListener (global::Android.Gms.Tasks.IOnCanceledListener listener)
		{
			// JNI id with one OnCanceledListener parameter and a StorageTask return.
			const string __id = "removeOnCanceledListener.(Lcom/google/android/gms/tasks/OnCanceledListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener reaches Java as its raw handle, or IntPtr.Zero when null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for removeOnCompleteListener.
		static Delegate cb_removeOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_Handler ()
		{
			if (cb_removeOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_ == null)
				cb_removeOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_);
			return cb_removeOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_;
		}

		// Forwards Java's removeOnCompleteListener to the managed method and returns its
		// StorageTask.
		static IntPtr n_RemoveOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnCompleteListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnCompleteListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.StorageTask __ret = __this.RemoveOnCompleteListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='removeOnCompleteListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnCompleteListener']]"
		[Register ("removeOnCompleteListener", "(Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/firebase/storage/StorageTask;", "GetRemoveOnCompleteListener_Lcom_google_android_gms_tasks_OnCompleteListener_Handler")]
		public virtual unsafe global::Firebase.Storage.StorageTask RemoveOnCompleteListener (global::Android.Gms.Tasks.IOnCompleteListener listener)
		{
			// JNI id for removeOnCompleteListener(OnCompleteListener), returning StorageTask.
			const string __id = "removeOnCompleteListener.(Lcom/google/android/gms/tasks/OnCompleteListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for removeOnFailureListener.
		static Delegate cb_removeOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_Handler ()
		{
			if (cb_removeOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_ == null)
				cb_removeOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_);
			return cb_removeOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_;
		}

		// Forwards Java's removeOnFailureListener to the managed method. Unlike
		// AddOnFailureListener, its managed return type is StorageTask.
		static IntPtr n_RemoveOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnFailureListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnFailureListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.StorageTask __ret = __this.RemoveOnFailureListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='removeOnFailureListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnFailureListener']]"
		[Register ("removeOnFailureListener", "(Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/firebase/storage/StorageTask;", "GetRemoveOnFailureListener_Lcom_google_android_gms_tasks_OnFailureListener_Handler")]
		public virtual unsafe global::Firebase.Storage.StorageTask RemoveOnFailureListener (global::Android.Gms.Tasks.IOnFailureListener listener)
		{
			// JNI id for removeOnFailureListener(OnFailureListener), returning StorageTask.
			const string __id = "removeOnFailureListener.(Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for removeOnPausedListener.
		static Delegate cb_removeOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_Handler ()
		{
			if (cb_removeOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_ == null)
				cb_removeOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_);
			return cb_removeOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_;
		}

		// Forwards Java's removeOnPausedListener, borrowing the listener as the Firebase
		// IOnPausedListener.
		static IntPtr n_RemoveOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnPausedListener listener = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnPausedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.StorageTask __ret = __this.RemoveOnPausedListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='removeOnPausedListener' and count(parameter)=1 and parameter[1][@type='com.google.firebase.storage.OnPausedListener']]"
		[Register ("removeOnPausedListener", "(Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/StorageTask;", "GetRemoveOnPausedListener_Lcom_google_firebase_storage_OnPausedListener_Handler")]
		public virtual unsafe global::Firebase.Storage.StorageTask RemoveOnPausedListener (global::Firebase.Storage.IOnPausedListener listener)
		{
			// JNI id for removeOnPausedListener with the Firebase OnPausedListener parameter type.
			const string __id = "removeOnPausedListener.(Lcom/google/firebase/storage/OnPausedListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for removeOnProgressListener.
		static Delegate cb_removeOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_Handler ()
		{
			if (cb_removeOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_ == null)
				cb_removeOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_);
			return cb_removeOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_;
		}

		// Forwards Java's removeOnProgressListener, borrowing the listener as IOnProgressListener.
		static IntPtr n_RemoveOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.IOnProgressListener listener = global::Java.Lang.Object.GetObject<global::Firebase.Storage.IOnProgressListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.StorageTask __ret = __this.RemoveOnProgressListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='removeOnProgressListener' and count(parameter)=1 and parameter[1][@type='com.google.firebase.storage.OnProgressListener']]"
		[Register ("removeOnProgressListener", "(Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/StorageTask;", "GetRemoveOnProgressListener_Lcom_google_firebase_storage_OnProgressListener_Handler")]
		public virtual unsafe global::Firebase.Storage.StorageTask RemoveOnProgressListener (global::Firebase.Storage.IOnProgressListener listener)
		{
			// JNI id for removeOnProgressListener(OnProgressListener), returning StorageTask.
			const string __id = "removeOnProgressListener.(Lcom/google/firebase/storage/OnProgressListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for removeOnSuccessListener, the last of the remove*Listener delegates.
		static Delegate cb_removeOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_Handler ()
		{
			if (cb_removeOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_ == null)
				cb_removeOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_);
			return cb_removeOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_;
		}

		// Forwards Java's removeOnSuccessListener to the managed method and returns its
		// StorageTask.
		static IntPtr n_RemoveOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tasks.IOnSuccessListener listener = global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.IOnSuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Storage.StorageTask __ret = __this.RemoveOnSuccessListener (listener);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='removeOnSuccessListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tasks.OnSuccessListener']]"
		[Register ("removeOnSuccessListener", "(Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/firebase/storage/StorageTask;", "GetRemoveOnSuccessListener_Lcom_google_android_gms_tasks_OnSuccessListener_Handler")]
		public virtual unsafe global::Firebase.Storage.StorageTask RemoveOnSuccessListener (global::Android.Gms.Tasks.IOnSuccessListener listener)
		{
			// JNI id for removeOnSuccessListener(OnSuccessListener), returning StorageTask.
			const string __id = "removeOnSuccessListener.(Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/firebase/storage/StorageTask;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for resume.
		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Resume);
			return cb_resume;
		}

		// Forwards Java's resume to the managed Resume and returns the bool as a primitive.
		static bool n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Storage.StorageTask __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Resume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/class[@name='StorageTask']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()Z", "GetResumeHandler")]
		public override unsafe bool Resume ()
		{
			// "resume.()Z" takes no arguments and returns Java's boolean unchanged. It is the
			// counterpart of Pause, and IsPaused reports the resulting state.
			const string __id = "resume.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

	}
}
