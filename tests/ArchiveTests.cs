/*
 * Tests archive storage and reading below the data model. Each test writes persistees through
 * Persister and ArchiveStorage into a zip file in a fresh temporary directory. It then reads the
 * file back through ArchiveSource with single-entry or folder readables, or inspects it directly
 * with System.IO.Compression. The tests cover how repeated names are numbered, the checksum
 * integrity check, which entries a folder read takes, and which exceptions reads and writes raise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using SelraNex.Components.Persistence;
using SelraNex.Components.Persistence.Archive;
using Xunit;

namespace Components.Persistence.Stability.Tests
{
    public class ArchiveTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so every test gets its own GUID-named directory,
        /// and Dispose removes it with all its files.
        /// </summary>
        private readonly string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public ArchiveTests()
        {
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            Directory.Delete(directory, true);
        }

        public class Item
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Hands out the given persistees in order and returns null when none are left, the same
        /// end signal that ArchiveDataModelPersistees gives.
        /// </summary>
        private class ListPersistees : Persistees
        {
            private readonly Queue<Persistee> items;

            public ListPersistees(Persistee[] items)
            {
                this.items = new Queue<Persistee>(items);
            }

            public override Persistee Next()
            {
                return items.Count > 0 ? items.Dequeue() : null;
            }
        }

        /// <summary>
        /// Not an IArchiveStorable, so ArchiveStorage refuses it.
        /// </summary>
        private class OtherPersistee : Persistee {}

        /// <summary>
        /// A readable entity that isn't an archive readable, which ArchiveSource.Read rejects with
        /// NotSupportedException.
        /// </summary>
        private class OtherEntity : ReadableEntity<Item> {}

        /// <summary>
        /// Builds the JSON by concatenation, so the name must contain no quote or backslash.
        /// </summary>
        private static ArchivePersistee Entry(string file, string name)
        {
            return new ArchivePersistee(file, "{\"Name\":\"" + name + "\"}");
        }

        /// <summary>
        /// The persister is disposed before the path is returned, because disposing completes the
        /// save.
        /// </summary>
        private string Write(params Persistee[] persistees)
        {
            var path = Path.Combine(directory, Guid.NewGuid() + ".zip");
            using (var persister = new Persister(new ArchiveStorage(path), new ListPersistees(persistees)))
            {
                persister.Persist();
            }
            return path;
        }

        /// <summary>
        /// Object is taken after the source is disposed; the value has been filled in by then.
        /// </summary>
        private static T Read<T>(string path, ReadableEntity<T> entity)
        {
            using (var source = new ArchiveSource(path))
            {
                source.Read(entity);
            }
            return entity.Object;
        }

        private static bool IsIntact(string path)
        {
            using (var source = new ArchiveSource(path))
            {
                return source.IsIntegrityCheckSuccessful();
            }
        }

        [Fact]
        public void WrittenEntriesComeBackOneByOneAndByFolder()
        {
            var path = Write(Entry("single.json", "s"), Entry("items/a.json", "a"), Entry("items/b.json", "b"));

            Assert.Equal("s", Read(path, new ArchiveReadable<Item>("single.json")).Name);
            // A folder read promises no order, so the names are sorted before comparing.
            Assert.Equal(new[] { "a", "b" }, Read(path, new ArchiveFolderReadable<Item>("items")).Select(i => i.Name).OrderBy(n => n));
        }

        [Fact]
        public void RepeatedNamesAreNumberedAndOtherPersisteesAreRefused()
        {
            var path = Write(Entry("a.json", "0"), Entry("a.json", "1"), Entry("a.json", "2"));

            using (var archive = ZipFile.OpenRead(path))
            {
                // Repeats get _1 and _2 before the extension, and storage adds a checksum entry.
                // Ordinal sorting puts a.json first because '.' (0x2E) sorts before '_' (0x5F).
                Assert.Equal(new[] { "a.json", "a_1.json", "a_2.json", "checksum" }, archive.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal));
            }
            Assert.Equal("2", Read(path, new ArchiveReadable<Item>("a_2.json")).Name);
            // The exception escapes Write, so no path is returned for it.
            Assert.Throws<NotSupportedPersisteeException>(() => Write(new OtherPersistee()));
        }

        [Fact]
        public void IntegrityHoldsOnlyForTheTextThatWasWritten()
        {
            var path = Write(Entry("a.json", "a"), Entry("b/c.json", "c"));
            Assert.True(IsIntact(path));

            // Replaces a.json with different text without updating the checksum, which must make
            // the check fail.
            using (var archive = ZipFile.Open(path, ZipArchiveMode.Update))
            {
                archive.GetEntry("a.json").Delete();
                using (var writer = new StreamWriter(archive.CreateEntry("a.json").Open()))
                {
                    writer.Write("{\"Name\":\"changed\"}");
                }
            }
            Assert.False(IsIntact(path));

            // An archive written without ArchiveStorage has no checksum entry, so the check fails
            // there too.
            var unsigned = Path.Combine(directory, "unsigned.zip");
            using (var archive = ZipFile.Open(unsigned, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(archive.CreateEntry("a.json").Open()))
            {
                writer.Write("{\"Name\":\"a\"}");
            }
            Assert.False(IsIntact(unsigned));
        }

        [Fact]
        public void FolderReadingTakesDirectFilesOnlyAndMissingPartsStayEmpty()
        {
            // The entry named "empty/" with empty text is a directory entry, with no files below
            // it.
            var path = Write(Entry("items/a.json", "a"), Entry("items/sub/b.json", "b"), new ArchivePersistee("empty/", ""));

            // items/sub/b.json is left out because a folder read takes only files directly inside
            // the folder.
            Assert.Equal(new[] { "a" }, Read(path, new ArchiveFolderReadable<Item>("items")).Select(i => i.Name));
            // A folder holding no files reads as null, exactly like the missing folder on the next
            // line.
            Assert.Null(Read(path, new ArchiveFolderReadable<Item>("empty")));
            Assert.Null(Read(path, new ArchiveFolderReadable<Item>("missing")));
            var kept = new Item();
            // A missing single entry leaves the preset Object untouched, so the very same instance
            // comes back.
            Assert.Same(kept, Read(path, new ArchiveReadable<Item>("missing.json") { Object = kept }));
        }

        [Fact]
        public void ReadErrorsAreReported()
        {
            // Storage writes truncated JSON without complaint; the failure only appears when the
            // entry is read.
            var path = Write(new ArchivePersistee("broken.json", "{\"Name\":"));

            Assert.Throws<StorageReadException>(() => Read(path, new ArchiveReadable<Item>("broken.json")));
            Assert.Throws<NotSupportedException>(() => Read(path, new OtherEntity()));
        }
    }
}
