/*
 * Checks StorageMetadata.Builder by itself, with no upload involved. Every setter's value must be
 * readable from the builder and again from the metadata that Build returns. Custom keys come back
 * as a set. Metadata built locally carries none of the fields a stored object gets.
 */
using Firebase.Storage;
using Xunit;

// The stand-in's looper and handle table are one per process, as an app's are.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Firebase.Storage.Tests;

public class MetadataBuilderTests
{
    [Fact]
    public void BuilderKeepsEverySetterAndBuildsMetadataThatHoldsIt()
    {
        // Each setter's return value takes the next call, so the chain works only if every setter
        // returns a usable builder.
        var builder = new StorageMetadata.Builder ()
            .SetCacheControl ("no-cache")!
            .SetContentDisposition ("inline")!
            .SetContentEncoding ("gzip")!
            .SetContentLanguage ("en")!
            .SetContentType ("text/plain")!
            .SetCustomMetadata ("author", "ada")!
            .SetCustomMetadata ("topic", "storage")!;

        Assert.Equal (("no-cache", "inline", "gzip", "en", "text/plain"),
            (builder.CacheControl, builder.ContentDisposition, builder.ContentEncoding, builder.ContentLanguage, builder.ContentType));

        var metadata = builder.Build ()!;
        Assert.Equal (("no-cache", "inline", "gzip", "en", "text/plain"),
            (metadata.CacheControl, metadata.ContentDisposition, metadata.ContentEncoding, metadata.ContentLanguage, metadata.ContentType));
        // The keys are sorted before comparing, so the test does not depend on the order in which
        // CustomMetadataKeys yields them. Two distinct keys must give exactly two entries.
        Assert.Equal (new[] { "author", "topic" }, metadata.CustomMetadataKeys!.OrderBy (k => k));
        Assert.Equal ("ada", metadata.GetCustomMetadata ("author"));
        // A key that was never set reads back as null rather than throwing.
        Assert.Null (metadata.GetCustomMetadata ("never-set"));
    }

    [Fact]
    public void BuiltMetadataHasNoneOfAStoredObjectsFields()
    {
        var metadata = new StorageMetadata.Builder ().SetContentType ("image/png")!.Build ()!;

        // Metadata that was never stored is expected to have null for every server-side field and
        // zero for each numeric one.
        Assert.Equal ((null, null, null, null, null, null, 0L, 0L, 0L),
            (metadata.Bucket, metadata.Name, metadata.Path, metadata.Generation, metadata.MetadataGeneration, metadata.Md5Hash,
             metadata.SizeBytes, metadata.CreationTimeMillis, metadata.UpdatedTimeMillis));
        Assert.Null (metadata.Reference);
        Assert.Empty (metadata.CustomMetadataKeys!);
    }
}
