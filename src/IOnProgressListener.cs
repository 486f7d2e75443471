namespace Firebase.Storage {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.storage']/interface[@name='OnProgressListener']"
	[global::Android.Runtime.Register ("com/google/firebase/storage/OnProgressListener")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"ProgressT"})]
	public partial interface IOnProgressListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/interface[@name='OnProgressListener']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='ProgressT']]"
		[global::Android.Runtime.Register ("onProgress", "(Ljava/lang/Object;)V", "")]
		void OnProgress (global::Java.Lang.Object? p0);

	}
}
