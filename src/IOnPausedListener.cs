namespace Firebase.Storage {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.storage']/interface[@name='OnPausedListener']"
	[global::Android.Runtime.Register ("com/google/firebase/storage/OnPausedListener")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"ProgressT"})]
	public partial interface IOnPausedListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.storage']/interface[@name='OnPausedListener']/method[@name='onPaused' and count(parameter)=1 and parameter[1][@type='ProgressT']]"
		[global::Android.Runtime.Register ("onPaused", "(Ljava/lang/Object;)V", "")]
		void OnPaused (global::Java.Lang.Object? p0);

	}
}
