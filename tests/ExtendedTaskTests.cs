/*
 * Checks that a caller's own StorageTask subclass has its overridden lifecycle hooks called by the
 * Java side during an upload, and that its SyncObject property reads and writes the task's field.
 * Each test starts uploads with Host.Upload, sets a callback that pauses or cancels at a chosen
 * hook, and then drives the work with MainLooper.Loop. Afterwards it asserts the order in which
 * the hooks fired.
 */
using Android.Runtime;
using StandIn;
using Xunit;

namespace Firebase.Storage.Tests;

public class ExtendedTaskTests
{
    // A caller's subclass: Java reaches its overrides through StorageTask's connectors and n_ methods.
    sealed class HookedTask : StorageTask
    {
        /// <summary>
        /// Names of the hooks in the order they fired, in the order the assertions compare.
        /// </summary>
        public readonly List<string> Hooks = new ();
        public string? SuccessStack;
        /// <summary>
        /// Runs after each hook is recorded; its bool result is ignored, which lets a test write a
        /// pause or cancel step as one expression.
        /// </summary>
        public Func<string, bool>? Then;

        public HookedTask (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

        protected override Java.Lang.Object? RawResult => Result;

        public Java.Lang.Object Sync { get => SyncObject; set => SyncObject = value; }

        void Add (string hook)
        {
            Hooks.Add (hook);
            Then?.Invoke (hook);
        }

        protected override void OnQueued () { Add ("queued"); base.OnQueued (); }
        protected override void OnProgress () { Add ("progress"); base.OnProgress (); }
        protected override void OnPaused () { Add ("paused"); base.OnPaused (); }
        protected override void OnFailure () { Add ("failure"); base.OnFailure (); }
        protected override void OnCanceled () { Add ("canceled"); base.OnCanceled (); }

        protected override void OnSuccess ()
        {
            // The stack is captured before base.OnSuccess runs; the first test looks in it for
            // n_OnSuccess to show that Java reached this override through StorageTask's callback.
            SuccessStack = Environment.StackTrace;
            base.OnSuccess ();
            Add ("success");
        }
    }

    [Fact]
    public void OverriddenHooksAreCalledAsThePausedAndResumedUploadSucceeds ()
    {
        var task = Host.Upload<HookedTask> ("extended/resumed.txt", "12345678");
        // Pauses only on the first progress, when Hooks holds queued and progress (Count 2); after
        // the resume, progress arrives with Count 5, so it does not pause again.
        task.Then = hook => hook == "progress" && task.Hooks.Count == 2 && task.Pause ();
        MainLooper.Loop ();
        Assert.Equal (new[] { "queued", "progress", "paused" }, task.Hooks);

        Assert.True (task.Resume ());
        MainLooper.Loop ();

        Assert.Equal (new[] { "queued", "progress", "paused", "queued", "progress", "success" }, task.Hooks);
        Assert.True (task.IsSuccessful);
        Assert.Contains ("Firebase.Storage.StorageTask.n_OnSuccess", task.SuccessStack);
    }

    [Fact]
    public void OverriddenHooksAreCalledAsTheUploadIsCanceledOrFails ()
    {
        // Instead of the real runtime, JNIEnv.GetString here ignores the ownership argument, so a
        // TransferLocalRef handle is not deleted after the string is read.
        var canceled = Host.Upload<HookedTask> ("extended/canceled.txt", "12345678");
        canceled.Then = hook => hook == "progress" && canceled.Cancel ();
        // A path ending in "/" fails before any progress, so this upload records only queued and
        // then failure.
        var failed = Host.Upload<HookedTask> ("extended/", "12345678");
        MainLooper.Loop ();

        Assert.Equal (new[] { "queued", "progress", "canceled" }, canceled.Hooks);
        Assert.Equal (new[] { "queued", "failure" }, failed.Hooks);
    }

    [Fact]
    public void SyncObjectReadsAndWritesTheTasksField ()
    {
        var task = Host.Upload<HookedTask> ("extended/sync.txt", "sync");
        var original = task.Sync;
        // Reading the field twice must give back the same managed object, not a new wrapper.
        Assert.Same (original, task.Sync);

        var replacement = new Java.Lang.Object ();
        task.Sync = replacement;

        Assert.Same (replacement, task.Sync);
        Assert.NotSame (original, task.Sync);
        MainLooper.Loop ();
    }
}
