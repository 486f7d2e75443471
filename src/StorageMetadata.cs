/*
 * Exposes a Java storage-metadata object and its nested builder to .NET through JNI, in both
 * directions. Managed callers read a property or call a method, which looks up the Java method by
 * a "name.signature" string in the shared _members table, invokes it, and turns the returned local
 * reference into a .NET string, long, set or wrapper object. Java can also call back into .NET:
 * each Register attribute names a static handler that lazily builds and caches a delegate to an n_
 * method. That method finds the managed peer for the incoming Java handle and runs the overridable
 * managed member. The Builder chains setter calls on one Java builder, and its Build method
 * returns a new StorageMetadata wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Storage {
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw=true means no Java
    /// callable wrapper is emitted for this class itself, because the Java class already exists and
    /// is only wrapped here.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/firebase/storage/StorageMetadata", DoNotGenerateAcw=true)]
    public class StorageMetadata : global::Java.Lang.Object
    {
        /// <summary>
        /// Each cb_ field caches the delegate for one Java-to-managed callback; it stays null until
        /// its Get...Handler method is first called, and is reused on every later call so the
        /// delegate is built at most once per field in the normal path.
        /// </summary>
        static Delegate? cb_getBucket;
        static Delegate? cb_getCacheControl;
        static Delegate? cb_getContentDisposition;
        static Delegate? cb_getContentEncoding;
        static Delegate? cb_getContentLanguage;
        static Delegate? cb_getContentType;
        /// <summary>
        /// The three time and size callbacks (creation time, size, update time) are cached in
        /// fields of the same Delegate type, but their delegates wrap n_ methods that return long,
        /// not IntPtr.
        /// </summary>
        static Delegate? cb_getCreationTimeMillis;
        /// <summary>
        /// Holds the callback for the key-set getter, whose n_ method returns a Java Set handle
        /// rather than a string.
        /// </summary>
        static Delegate? cb_getCustomMetadataKeys;
        static Delegate? cb_getGeneration;
        static Delegate? cb_getMd5Hash;
        static Delegate? cb_getMetadataGeneration;
        static Delegate? cb_getName;
        static Delegate? cb_getPath;
        static Delegate? cb_getReference;
        static Delegate? cb_getSizeBytes;
        static Delegate? cb_getUpdatedTimeMillis;
        /// <summary>
        /// Holds the one callback in this class that takes an argument besides the JNI environment
        /// and the receiver: the key passed in from Java.
        /// </summary>
        static Delegate? cb_getCustomMetadata_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the Register attribute on Bucket, so the runtime calls it
        /// to get the delegate that Java's getBucket dispatches to when a managed subclass
        /// overrides Bucket.
        /// </summary>
        static Delegate GetGetBucketHandler ()
        {
            // Lazy creation: the first call wraps n_GetBucket, and later calls skip straight to
            // the return, handing back the same cached delegate.
            if (cb_getBucket == null)
                cb_getBucket = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBucket);
            return cb_getBucket;
        }

        /// <summary>
        /// Runs when Java calls getBucket on an object whose managed peer overrides Bucket; it
        /// receives the raw JNI environment and the Java receiver, and must return a JNI string
        /// handle.
        /// </summary>
        static IntPtr n_GetBucket (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the receiver handle belongs to the JNI caller; this
            // lookup only finds or creates the managed peer and must not release the handle.
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the managed property, which may be an override, and creates a new Java string
            // local reference; returning it from the native callback gives it to the Java caller.
            return JNIEnv.NewString (__this.Bucket);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Same lazy-cache pattern as the Bucket handler, here for the cache-control callback
        /// registered on CacheControl.
        /// </summary>
        static Delegate GetGetCacheControlHandler ()
        {
            if (cb_getCacheControl == null)
                cb_getCacheControl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCacheControl);
            return cb_getCacheControl;
        }

        /// <summary>
        /// Java-side entry for getCacheControl; it resolves the peer without taking ownership and
        /// returns the managed value as a new Java string.
        /// </summary>
        static IntPtr n_GetCacheControl (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.CacheControl);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Builds once and then reuses the delegate for the content-disposition callback.
        /// </summary>
        static Delegate GetGetContentDispositionHandler ()
        {
            if (cb_getContentDisposition == null)
                cb_getContentDisposition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentDisposition);
            return cb_getContentDisposition;
        }

        /// <summary>
        /// Java-side entry for getContentDisposition, converting the managed string result into a
        /// Java string handle for the caller.
        /// </summary>
        static IntPtr n_GetContentDisposition (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ContentDisposition);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the content-encoding callback after its first request.
        /// </summary>
        static Delegate GetGetContentEncodingHandler ()
        {
            if (cb_getContentEncoding == null)
                cb_getContentEncoding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentEncoding);
            return cb_getContentEncoding;
        }

        /// <summary>
        /// Java-side entry for getContentEncoding; the peer lookup leaves ownership of the receiver
        /// handle with JNI.
        /// </summary>
        static IntPtr n_GetContentEncoding (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ContentEncoding);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the content-language callback.
        /// </summary>
        static Delegate GetGetContentLanguageHandler ()
        {
            if (cb_getContentLanguage == null)
                cb_getContentLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentLanguage);
            return cb_getContentLanguage;
        }

        /// <summary>
        /// Java-side entry for getContentLanguage, returning the managed property as a freshly
        /// created Java string.
        /// </summary>
        static IntPtr n_GetContentLanguage (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ContentLanguage);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the content-type callback.
        /// </summary>
        static Delegate GetGetContentTypeHandler ()
        {
            if (cb_getContentType == null)
                cb_getContentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentType);
            return cb_getContentType;
        }

        /// <summary>
        /// Java-side entry for getContentType, following the same peer lookup and string conversion
        /// as the other string getters.
        /// </summary>
        static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.ContentType);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Unlike the string handlers, the cast here picks a delegate shape whose target returns
        /// long, matching n_GetCreationTimeMillis; choosing the IntPtr-returning shape would not
        /// match that method's signature.
        /// </summary>
        static Delegate GetGetCreationTimeMillisHandler ()
        {
            if (cb_getCreationTimeMillis == null)
                cb_getCreationTimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCreationTimeMillis);
            return cb_getCreationTimeMillis;
        }

        /// <summary>
        /// Returns a primitive long straight to Java, so no JNI reference is created and nothing
        /// needs releasing.
        /// </summary>
        static long n_GetCreationTimeMillis (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CreationTimeMillis;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the callback that returns the custom metadata key set.
        /// </summary>
        static Delegate GetGetCustomMetadataKeysHandler ()
        {
            if (cb_getCustomMetadataKeys == null)
                cb_getCustomMetadataKeys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomMetadataKeys);
            return cb_getCustomMetadataKeys;
        }

        /// <summary>
        /// Java-side entry for getCustomMetadataKeys; the managed collection must be turned into a
        /// Java Set handle before it can be returned across JNI.
        /// </summary>
        static IntPtr n_GetCustomMetadataKeys (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JavaSet<string>.ToLocalJniHandle produces a local reference to a Java set built from
            // or backing the managed collection, which Java then receives as the method result.
            return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.CustomMetadataKeys);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the generation callback.
        /// </summary>
        static Delegate GetGetGenerationHandler ()
        {
            if (cb_getGeneration == null)
                cb_getGeneration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeneration);
            return cb_getGeneration;
        }

        /// <summary>
        /// Generation crosses JNI as a string, not a number, matching the ()Ljava/lang/String;
        /// signature on the Generation property.
        /// </summary>
        static IntPtr n_GetGeneration (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Generation);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the MD5 hash callback.
        /// </summary>
        static Delegate GetGetMd5HashHandler ()
        {
            if (cb_getMd5Hash == null)
                cb_getMd5Hash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMd5Hash);
            return cb_getMd5Hash;
        }

        /// <summary>
        /// Java-side entry for getMd5Hash; the hash is passed on as whatever string the managed
        /// property returns, with no decoding here.
        /// </summary>
        static IntPtr n_GetMd5Hash (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Md5Hash);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the metadata-generation callback.
        /// </summary>
        static Delegate GetGetMetadataGenerationHandler ()
        {
            if (cb_getMetadataGeneration == null)
                cb_getMetadataGeneration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetadataGeneration);
            return cb_getMetadataGeneration;
        }

        /// <summary>
        /// Java-side entry for getMetadataGeneration, which, like Generation, is carried as a
        /// string.
        /// </summary>
        static IntPtr n_GetMetadataGeneration (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.MetadataGeneration);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the name callback.
        /// </summary>
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Java-side entry for getName, returning the managed Name as a Java string.
        /// </summary>
        static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Name);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the path callback.
        /// </summary>
        static Delegate GetGetPathHandler ()
        {
            if (cb_getPath == null)
                cb_getPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPath);
            return cb_getPath;
        }

        /// <summary>
        /// Java-side entry for getPath, returning the managed Path as a Java string.
        /// </summary>
        static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Path);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the reference callback, whose result is a Java object rather
        /// than a string.
        /// </summary>
        static Delegate GetGetReferenceHandler ()
        {
            if (cb_getReference == null)
                cb_getReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReference);
            return cb_getReference;
        }

        /// <summary>
        /// Java-side entry for getReference; the managed StorageReference wrapper has to be turned
        /// back into a Java object handle.
        /// </summary>
        static IntPtr n_GetReference (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.ToLocalJniHandle yields a new local reference to the Java object behind the
            // managed wrapper, so Java receives its own reference to return from getReference.
            return JNIEnv.ToLocalJniHandle (__this.Reference);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Uses the long-returning delegate shape, as the creation-time handler does, because
        /// getSizeBytes has signature ()J.
        /// </summary>
        static Delegate GetGetSizeBytesHandler ()
        {
            if (cb_getSizeBytes == null)
                cb_getSizeBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSizeBytes);
            return cb_getSizeBytes;
        }

        /// <summary>
        /// Passes the managed byte count back to Java as a primitive long.
        /// </summary>
        static long n_GetSizeBytes (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SizeBytes;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Caches the long-returning delegate for the update-time callback.
        /// </summary>
        static Delegate GetGetUpdatedTimeMillisHandler ()
        {
            if (cb_getUpdatedTimeMillis == null)
                cb_getUpdatedTimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUpdatedTimeMillis);
            return cb_getUpdatedTimeMillis;
        }

        /// <summary>
        /// Passes the managed update time back to Java as a primitive long, unchanged.
        /// </summary>
        static long n_GetUpdatedTimeMillis (IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.UpdatedTimeMillis;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// The delegate shape here takes one extra reference argument, matching
        /// n_GetCustomMetadata_Ljava_lang_String_, which gets the key from Java.
        /// </summary>
        static Delegate GetGetCustomMetadata_Ljava_lang_String_Handler ()
        {
            if (cb_getCustomMetadata_Ljava_lang_String_ == null)
                cb_getCustomMetadata_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCustomMetadata_Ljava_lang_String_);
            return cb_getCustomMetadata_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for getCustomMetadata(String): it converts the Java key to .NET, calls
        /// the managed method, and converts the result back.
        /// </summary>
        static IntPtr n_GetCustomMetadata_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            global::Firebase.Storage.StorageMetadata __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer because the key handle belongs to the Java caller; GetString only
            // reads it into a .NET string and leaves the reference to JNI.
            string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
            // The managed GetCustomMetadata may be an override; its result becomes a new Java
            // string handed back to the caller.
            return JNIEnv.NewString (__this.GetCustomMetadata (key));
        }
#pragma warning restore 0169

        /// <summary>
        /// Shared lookup table for this Java class: every property getter and method below resolves
        /// its Java method here by its "name.signature" string, and the Java class handle comes
        /// from it too.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/storage/StorageMetadata", typeof (StorageMetadata));
        /// <summary>
        /// Gives the base Java.Lang.Object machinery this class's member table, so calls made
        /// through InstanceMethods target the StorageMetadata Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// The Java class handle and the managed type (next line) tell the base class which Java
        /// class and .NET type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
        /// <summary>
        /// Used by the runtime when wrapping an existing Java object, for example from the
        /// GetObject calls in Build; the transfer argument says whether the wrapper takes over the
        /// incoming reference.
        /// </summary>
        protected StorageMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
        /// <summary>
        /// Hides the base class_ref with this class's own Java class handle, taken from the same
        /// _members table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        //   Returns the StorageReference associated with this data
        public virtual unsafe global::Firebase.Storage.StorageReference? Reference {
            // The third argument names the handler above that Java uses to reach an overriding
            // managed Reference getter.
            [Register ("getReference", "()Lcom/google/firebase/storage/StorageReference;", "GetGetReferenceHandler")]
            get {
                // The id joins the Java method name and its JNI signature; _members uses this
                // exact string to find the method, so a change to either part must match the Java
                // class.
                const string __id = "getReference.()Lcom/google/firebase/storage/StorageReference;";
                try {
                    // Calls the Java getter virtually on this object's Java peer and gets back a
                    // local reference to the returned StorageReference.
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef hands the local reference to GetObject, which wraps it as a
                    // managed StorageReference; the null-forgiving operator only silences the
                    // compiler and does not check for null.
                    return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageReference> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }

        //   Returns the cache control settings for this object
        public virtual unsafe string? CacheControl {
            // Links Java's getCacheControl to GetGetCacheControlHandler for managed overrides of
            // this getter.
            [Register ("getCacheControl", "()Ljava/lang/String;", "GetGetCacheControlHandler")]
            get {
                // Must match the Java method name and the ()Ljava/lang/String; signature exactly
                // for the lookup in _members to succeed.
                const string __id = "getCacheControl.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetString copies the Java string into a .NET string and, because of
                    // TransferLocalRef, takes over the local reference returned by the call.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the content disposition of this object
        public virtual unsafe string? ContentDisposition {
            [Register ("getContentDisposition", "()Ljava/lang/String;", "GetGetContentDispositionHandler")]
            get {
                // Lookup key for getContentDisposition; the read follows the same
                // invoke-then-convert path as CacheControl.
                const string __id = "getContentDisposition.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts the returned Java string and hands the local reference over to
                    // GetString.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the content encoding for this blob
        public virtual unsafe string? ContentEncoding {
            [Register ("getContentEncoding", "()Ljava/lang/String;", "GetGetContentEncodingHandler")]
            get {
                // Lookup key for getContentEncoding on the Java peer.
                const string __id = "getContentEncoding.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Converts the Java result to a nullable .NET string; the local reference is
                    // handed over to GetString here.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the content language for this object
        public virtual unsafe string? ContentLanguage {
            [Register ("getContentLanguage", "()Ljava/lang/String;", "GetGetContentLanguageHandler")]
            get {
                // Lookup key for getContentLanguage.
                const string __id = "getContentLanguage.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the content type (MIME type) for this object
        public virtual unsafe string? ContentType {
            [Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler")]
            get {
                // Lookup key for getContentType; the value arrives as a Java string and is
                // converted like the other string getters.
                const string __id = "getContentType.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the creation time of the object
        public virtual unsafe long CreationTimeMillis {
            [Register ("getCreationTimeMillis", "()J", "GetGetCreationTimeMillisHandler")]
            get {
                // The J in the signature marks a long return, so the call below uses the Int64
                // invoker rather than the object invoker.
                const string __id = "getCreationTimeMillis.()J";
                try {
                    // Returns the primitive directly; no object reference is produced, so the
                    // empty finally has nothing to release.
                    return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                } finally {
                }
            }
        }

        //   Returns an immutable set of custom metadata keys
        public virtual unsafe global::System.Collections.Generic.ICollection<string>? CustomMetadataKeys {
            // The Java method returns a java.util.Set, which this property surfaces as an
            // ICollection<string>.
            [Register ("getCustomMetadataKeys", "()Ljava/util/Set;", "GetGetCustomMetadataKeysHandler")]
            get {
                const string __id = "getCustomMetadataKeys.()Ljava/util/Set;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // JavaSet<string>.FromJniHandle wraps the returned Java set as a managed
                    // collection of strings, taking over the local reference because of
                    // TransferLocalRef.
                    return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the generation of the object
        public virtual unsafe string? Generation {
            [Register ("getGeneration", "()Ljava/lang/String;", "GetGetGenerationHandler")]
            get {
                // Generation is read as a string, so callers that want a number must parse it
                // themselves.
                const string __id = "getGeneration.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the MD5 hash of the object
        public virtual unsafe string? Md5Hash {
            [Register ("getMd5Hash", "()Ljava/lang/String;", "GetGetMd5HashHandler")]
            get {
                // Lookup key for getMd5Hash; the hash is returned as the Java string, unchanged.
                const string __id = "getMd5Hash.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the metadata generation of the object
        public virtual unsafe string? MetadataGeneration {
            [Register ("getMetadataGeneration", "()Ljava/lang/String;", "GetGetMetadataGenerationHandler")]
            get {
                // Lookup key for getMetadataGeneration, also returned as a string.
                const string __id = "getMetadataGeneration.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Returns the Java object's name as read through getName, following the same
        /// invoke-then-convert path as the other string getters.
        /// </summary>
        public virtual unsafe string? Name {
            [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get {
                const string __id = "getName.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the path of this object in Firebase Storage
        public virtual unsafe string? Path {
            [Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
            get {
                // Lookup key for getPath on the Java peer.
                const string __id = "getPath.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the bucket this object is contained in
        public virtual unsafe string? Bucket {
            [Register ("getBucket", "()Ljava/lang/String;", "GetGetBucketHandler")]
            get {
                // Lookup key for getBucket; n_GetBucket calls this getter when Java reaches a
                // managed peer.
                const string __id = "getBucket.()Ljava/lang/String;";
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        //   Returns the size of this object, in bytes
        public virtual unsafe long SizeBytes {
            [Register ("getSizeBytes", "()J", "GetGetSizeBytesHandler")]
            get {
                // Size is a Java long, read with the Int64 invoker; no reference is produced.
                const string __id = "getSizeBytes.()J";
                try {
                    return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                } finally {
                }
            }
        }

        //   Returns the time at which this object was last updated
        public virtual unsafe long UpdatedTimeMillis {
            [Register ("getUpdatedTimeMillis", "()J", "GetGetUpdatedTimeMillisHandler")]
            get {
                // Read as a primitive long with the Int64 invoker, like CreationTimeMillis.
                const string __id = "getUpdatedTimeMillis.()J";
                try {
                    return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                } finally {
                }
            }
        }

        //   Gets the value of a custom metadata property
        [Register ("getCustomMetadata", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCustomMetadata_Ljava_lang_String_Handler")]
        public virtual unsafe string? GetCustomMetadata (string? key)
        {
            // Unlike the getters, this signature takes one String argument, which must be
            // marshalled before the call.
            const string __id = "getCustomMetadata.(Ljava/lang/String;)Ljava/lang/String;";
            // Creates a Java string local reference for the key; it must be released after the
            // call, which the finally block does.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                // One JNI argument slot on the stack, matching the single String parameter in the
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_key);
                // Invokes getCustomMetadata virtually with the key and gets back a local reference
                // to the value.
                global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Converts the returned value to a .NET string, handing its local reference to
                // GetString.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs on both success and exception so the key's local reference is not left in
                // the JNI local reference table, which is limited in size.
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        /// <summary>
        /// Binds the nested Builder to the Java inner class named by the $ path; as with the outer
        /// class, no Java callable wrapper is emitted for it.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/firebase/storage/StorageMetadata$Builder", DoNotGenerateAcw=true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// These fields belong to Builder and hide the outer class's fields of the same names,
            /// so Builder's handlers cache their own delegates apart from StorageMetadata's.
            /// </summary>
            static Delegate? cb_getCacheControl;
            static Delegate? cb_getContentDisposition;
            static Delegate? cb_getContentEncoding;
            static Delegate? cb_getContentLanguage;
            static Delegate? cb_getContentType;
            /// <summary>
            /// Caches the callback for build, which returns a StorageMetadata object handle.
            /// </summary>
            static Delegate? cb_build;
            /// <summary>
            /// The setter callbacks each take string arguments from Java and return a Builder
            /// handle.
            /// </summary>
            static Delegate? cb_setCacheControl_Ljava_lang_String_;
            static Delegate? cb_setContentDisposition_Ljava_lang_String_;
            static Delegate? cb_setContentEncoding_Ljava_lang_String_;
            static Delegate? cb_setContentLanguage_Ljava_lang_String_;
            static Delegate? cb_setContentType_Ljava_lang_String_;
            /// <summary>
            /// Caches the only Builder callback that takes two strings, the custom metadata key and
            /// value.
            /// </summary>
            static Delegate? cb_setCustomMetadata_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Inside Builder, this name and cb_getCacheControl refer to Builder's own members, not
            /// the outer class's, so the two classes register separate callbacks for
            /// getCacheControl.
            /// </summary>
            static Delegate GetGetCacheControlHandler ()
            {
                if (cb_getCacheControl == null)
                    cb_getCacheControl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCacheControl);
                return cb_getCacheControl;
            }

            /// <summary>
            /// Java-side entry for Builder.getCacheControl; it resolves a Builder peer, not a
            /// StorageMetadata one.
            /// </summary>
            static IntPtr n_GetCacheControl (IntPtr jnienv, IntPtr native__this)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString (__this.CacheControl);
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Lazily builds and caches the delegate for the builder's content-disposition getter.
            /// </summary>
            static Delegate GetGetContentDispositionHandler ()
            {
                if (cb_getContentDisposition == null)
                    cb_getContentDisposition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentDisposition);
                return cb_getContentDisposition;
            }

            /// <summary>
            /// Resolves the Builder peer without taking ownership and returns its content
            /// disposition as a Java string.
            /// </summary>
            static IntPtr n_GetContentDisposition (IntPtr jnienv, IntPtr native__this)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString (__this.ContentDisposition);
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Lazily builds and caches the delegate for the builder's content-encoding getter.
            /// </summary>
            static Delegate GetGetContentEncodingHandler ()
            {
                if (cb_getContentEncoding == null)
                    cb_getContentEncoding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentEncoding);
                return cb_getContentEncoding;
            }

            /// <summary>
            /// Returns the builder's managed content encoding as a new Java string.
            /// </summary>
            static IntPtr n_GetContentEncoding (IntPtr jnienv, IntPtr native__this)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString (__this.ContentEncoding);
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Lazily builds and caches the delegate for the builder's content-language getter.
            /// </summary>
            static Delegate GetGetContentLanguageHandler ()
            {
                if (cb_getContentLanguage == null)
                    cb_getContentLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentLanguage);
                return cb_getContentLanguage;
            }

            /// <summary>
            /// Returns the builder's managed content language as a new Java string.
            /// </summary>
            static IntPtr n_GetContentLanguage (IntPtr jnienv, IntPtr native__this)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString (__this.ContentLanguage);
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Lazily builds and caches the delegate for the builder's content-type getter.
            /// </summary>
            static Delegate GetGetContentTypeHandler ()
            {
                if (cb_getContentType == null)
                    cb_getContentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentType);
                return cb_getContentType;
            }

            /// <summary>
            /// Returns the builder's managed content type as a new Java string.
            /// </summary>
            static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString (__this.ContentType);
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Caches the delegate that lets Java's build reach an overriding managed Build.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Java-side entry for build: it runs the managed Build and converts the resulting
            /// StorageMetadata wrapper to a JNI handle.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // ToLocalJniHandle gives Java a new local reference to the Java object behind the
                // returned StorageMetadata wrapper.
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Caches the delegate for the cache-control setter callback, whose shape takes one
            /// reference argument and returns one.
            /// </summary>
            static Delegate GetSetCacheControl_Ljava_lang_String_Handler ()
            {
                if (cb_setCacheControl_Ljava_lang_String_ == null)
                    cb_setCacheControl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCacheControl_Ljava_lang_String_);
                return cb_setCacheControl_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-side entry for setCacheControl; it turns the argument into a .NET string, calls
            /// the managed setter and returns the Builder handle that setter produces.
            /// </summary>
            static IntPtr n_SetCacheControl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheControl)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The argument handle belongs to the Java caller, so DoNotTransfer only reads it.
                string? cacheControl = JNIEnv.GetString (native_cacheControl, JniHandleOwnership.DoNotTransfer);
                // Returns the Builder that the managed setter gives back, which is what Java sees
                // as the setter's result for chaining.
                return JNIEnv.ToLocalJniHandle (__this.SetCacheControl (cacheControl));
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Caches the delegate for the content-disposition setter callback.
            /// </summary>
            static Delegate GetSetContentDisposition_Ljava_lang_String_Handler ()
            {
                if (cb_setContentDisposition_Ljava_lang_String_ == null)
                    cb_setContentDisposition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentDisposition_Ljava_lang_String_);
                return cb_setContentDisposition_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-side entry for setContentDisposition: convert the argument, call the managed
            /// setter, return its Builder as a handle.
            /// </summary>
            static IntPtr n_SetContentDisposition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentDisposition)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? contentDisposition = JNIEnv.GetString (native_contentDisposition, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetContentDisposition (contentDisposition));
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Caches the delegate for the content-encoding setter callback.
            /// </summary>
            static Delegate GetSetContentEncoding_Ljava_lang_String_Handler ()
            {
                if (cb_setContentEncoding_Ljava_lang_String_ == null)
                    cb_setContentEncoding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentEncoding_Ljava_lang_String_);
                return cb_setContentEncoding_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-side entry for setContentEncoding, following the same convert-call-return path
            /// as setCacheControl.
            /// </summary>
            static IntPtr n_SetContentEncoding_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentEncoding)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? contentEncoding = JNIEnv.GetString (native_contentEncoding, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetContentEncoding (contentEncoding));
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Caches the delegate for the content-language setter callback.
            /// </summary>
            static Delegate GetSetContentLanguage_Ljava_lang_String_Handler ()
            {
                if (cb_setContentLanguage_Ljava_lang_String_ == null)
                    cb_setContentLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentLanguage_Ljava_lang_String_);
                return cb_setContentLanguage_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-side entry for setContentLanguage, converting its string argument before
            /// calling the managed setter.
            /// </summary>
            static IntPtr n_SetContentLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentLanguage)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? contentLanguage = JNIEnv.GetString (native_contentLanguage, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetContentLanguage (contentLanguage));
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// Caches the delegate for the content-type setter callback.
            /// </summary>
            static Delegate GetSetContentType_Ljava_lang_String_Handler ()
            {
                if (cb_setContentType_Ljava_lang_String_ == null)
                    cb_setContentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentType_Ljava_lang_String_);
                return cb_setContentType_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-side entry for setContentType, returning the managed setter's Builder as a JNI
            /// handle.
            /// </summary>
            static IntPtr n_SetContentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentType)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetContentType (contentType));
            }
#pragma warning restore 0169

#pragma warning disable 0169
            /// <summary>
            /// The delegate shape here takes two reference arguments, matching the key and value
            /// parameters of the n_ method below.
            /// </summary>
            static Delegate GetSetCustomMetadata_Ljava_lang_String_Ljava_lang_String_Handler ()
            {
                if (cb_setCustomMetadata_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_setCustomMetadata_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetCustomMetadata_Ljava_lang_String_Ljava_lang_String_);
                return cb_setCustomMetadata_Ljava_lang_String_Ljava_lang_String_;
            }

            /// <summary>
            /// Java-side entry for setCustomMetadata(String, String); both strings are converted
            /// before the managed setter runs.
            /// </summary>
            static IntPtr n_SetCustomMetadata_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
            {
                global::Firebase.Storage.StorageMetadata.Builder __this = global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Key and value are read in parameter order; both handles stay owned by the Java
                // caller.
                string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
                string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
                // Passes the converted pair to the managed SetCustomMetadata and returns its
                // Builder for chaining on the Java side.
                return JNIEnv.ToLocalJniHandle (__this.SetCustomMetadata (key, value));
            }
#pragma warning restore 0169

            /// <summary>
            /// Member table for the Java builder class; the type argument ties it to the nested
            /// managed Builder, not to StorageMetadata.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/storage/StorageMetadata$Builder", typeof (global::Firebase.Storage.StorageMetadata.Builder));
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;
            /// <summary>
            /// Wraps an existing Java builder, for example one returned by a setter through
            /// GetObject, instead of constructing a new Java object.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

            //   Creates an empty builder
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // An empty JNI signature with void return selects the no-argument Java
                // constructor.
                const string __id = "()V";
                // Passing the runtime type lets the start step create the Java object for the
                // actual class, which matters when a managed subclass of Builder is being
                // constructed.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // Attaches the new Java object to this wrapper before the constructor finishes, so
                // that from here on this instance is the managed peer of that object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction only after SetHandle, since this step needs the handle
                // already set on this instance.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }
            /// <summary>
            /// Hides the inherited class_ref with the Java builder class handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Registers build so Java calls reach an overriding managed Build through
            /// GetBuildHandler.
            /// </summary>
            [Register ("build", "()Lcom/google/firebase/storage/StorageMetadata;", "GetBuildHandler")]
            public virtual unsafe global::Firebase.Storage.StorageMetadata? Build ()
            {
                const string __id = "build.()Lcom/google/firebase/storage/StorageMetadata;";
                try {
                    // Calls build on the Java builder; the settings made through the setters so
                    // far are what the Java side uses to produce the metadata.
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the returned Java object as a managed StorageMetadata, taking over its
                    // local reference; unlike Reference, no null-forgiving operator is applied
                    // here.
                    return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            //   Returns the cache control settings for this object
            public virtual unsafe string? CacheControl {
                [Register ("getCacheControl", "()Ljava/lang/String;", "GetGetCacheControlHandler")]
                get {
                    // Lookup key in the Builder's own member table, so this reads the builder's
                    // current cache-control value, not a finished metadata object's.
                    const string __id = "getCacheControl.()Ljava/lang/String;";
                    try {
                        global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            //   Returns the content disposition of this object
            public virtual unsafe string? ContentDisposition {
                [Register ("getContentDisposition", "()Ljava/lang/String;", "GetGetContentDispositionHandler")]
                get {
                    // Reads the content disposition currently set on the Java builder.
                    const string __id = "getContentDisposition.()Ljava/lang/String;";
                    try {
                        global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            //   Returns the content encoding for this blob
            public virtual unsafe string? ContentEncoding {
                [Register ("getContentEncoding", "()Ljava/lang/String;", "GetGetContentEncodingHandler")]
                get {
                    // Reads the content encoding currently set on the Java builder.
                    const string __id = "getContentEncoding.()Ljava/lang/String;";
                    try {
                        global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            //   Returns the content language for this object
            public virtual unsafe string? ContentLanguage {
                [Register ("getContentLanguage", "()Ljava/lang/String;", "GetGetContentLanguageHandler")]
                get {
                    // Reads the content language currently set on the Java builder.
                    const string __id = "getContentLanguage.()Ljava/lang/String;";
                    try {
                        global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            //   Returns the content type (MIME type) for this object
            public virtual unsafe string? ContentType {
                [Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler")]
                get {
                    // Reads the content type currently set on the Java builder.
                    const string __id = "getContentType.()Ljava/lang/String;";
                    try {
                        global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            //   Sets the cache control of this data
            [Register ("setCacheControl", "(Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;", "GetSetCacheControl_Ljava_lang_String_Handler")]
            public virtual unsafe global::Firebase.Storage.StorageMetadata.Builder? SetCacheControl (string? cacheControl)
            {
                // The signature returns the Java builder type, which lets calls be chained through
                // the returned wrapper.
                const string __id = "setCacheControl.(Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;";
                // Creates a Java string local reference for the argument; the finally block below
                // releases it.
                IntPtr native_cacheControl = JNIEnv.NewString (cacheControl);
                try {
                    // One stack-allocated JNI argument slot for the single String parameter.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_cacheControl);
                    // Invokes setCacheControl on the Java builder and gets back a local reference
                    // to the builder the Java method returns.
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps that returned reference as a managed Builder for the next chained
                    // call, taking over the local reference.
                    return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Releases the argument's local reference whether or not the Java call threw.
                    JNIEnv.DeleteLocalRef (native_cacheControl);
                }
            }

            //   Sets the content disposition of this data
            [Register ("setContentDisposition", "(Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;", "GetSetContentDisposition_Ljava_lang_String_Handler")]
            public virtual unsafe global::Firebase.Storage.StorageMetadata.Builder? SetContentDisposition (string? contentDisposition)
            {
                const string __id = "setContentDisposition.(Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;";
                // Marshals the content disposition to a Java string local reference, released in
                // the finally block.
                IntPtr native_contentDisposition = JNIEnv.NewString (contentDisposition);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_contentDisposition);
                    // Calls setContentDisposition with the one prepared argument and gets the
                    // returned builder reference.
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the argument reference on every exit path from the try block.
                    JNIEnv.DeleteLocalRef (native_contentDisposition);
                }
            }

            //   Sets the content encoding of this data
            [Register ("setContentEncoding", "(Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;", "GetSetContentEncoding_Ljava_lang_String_Handler")]
            public virtual unsafe global::Firebase.Storage.StorageMetadata.Builder? SetContentEncoding (string? contentEncoding)
            {
                const string __id = "setContentEncoding.(Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;";
                // Marshals the content encoding to a Java string local reference.
                IntPtr native_contentEncoding = JNIEnv.NewString (contentEncoding);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_contentEncoding);
                    // Calls setContentEncoding and then wraps the returned builder as a managed
                    // Builder.
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the argument reference even if the call threw.
                    JNIEnv.DeleteLocalRef (native_contentEncoding);
                }
            }

            //   Sets the content language of this data
            [Register ("setContentLanguage", "(Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;", "GetSetContentLanguage_Ljava_lang_String_Handler")]
            public virtual unsafe global::Firebase.Storage.StorageMetadata.Builder? SetContentLanguage (string? contentLanguage)
            {
                const string __id = "setContentLanguage.(Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;";
                // Marshals the content language to a Java string local reference.
                IntPtr native_contentLanguage = JNIEnv.NewString (contentLanguage);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_contentLanguage);
                    // Calls setContentLanguage and then wraps the returned builder as a managed
                    // Builder.
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the argument reference even if the call threw.
                    JNIEnv.DeleteLocalRef (native_contentLanguage);
                }
            }

            //   Sets the content type (MIME type) of this data
            [Register ("setContentType", "(Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;", "GetSetContentType_Ljava_lang_String_Handler")]
            public virtual unsafe global::Firebase.Storage.StorageMetadata.Builder? SetContentType (string? contentType)
            {
                const string __id = "setContentType.(Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;";
                // Marshals the content type to a Java string local reference.
                IntPtr native_contentType = JNIEnv.NewString (contentType);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_contentType);
                    // Calls setContentType and then wraps the returned builder as a managed
                    // Builder.
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the argument reference even if the call threw.
                    JNIEnv.DeleteLocalRef (native_contentType);
                }
            }

            //   Sets a custom key-value pair to include in the metadata
            [Register ("setCustomMetadata", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;", "GetSetCustomMetadata_Ljava_lang_String_Ljava_lang_String_Handler")]
            public virtual unsafe global::Firebase.Storage.StorageMetadata.Builder? SetCustomMetadata (string? key, string? value)
            {
                // Two String parameters in the signature, so two arguments are marshalled, key
                // first, then value.
                const string __id = "setCustomMetadata.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/storage/StorageMetadata$Builder;";
                // The key and value each get their own Java string local reference, and both are
                // released in the finally block.
                IntPtr native_key = JNIEnv.NewString (key);
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // Two stack slots whose order must follow the signature: slot 0 is the key,
                    // slot 1 is the value; swapping them would store the value under the key's
                    // name.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_key);
                    __args [1] = new JniArgumentValue (native_value);
                    // Calls setCustomMetadata on the Java builder with the key and value and gets
                    // back the returned builder reference.
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder so more custom pairs or other setters can be
                    // chained.
                    return global::Java.Lang.Object.GetObject<global::Firebase.Storage.StorageMetadata.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Both argument references are released after the call, on both the success
                    // and the exception path.
                    JNIEnv.DeleteLocalRef (native_key);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
