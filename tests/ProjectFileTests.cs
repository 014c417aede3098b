/*
 * Tests whole-project save and open through a FilePersister subclass built like the example's,
 * with a logger that records every message. The tests check a round trip of nested values, that a
 * second save replaces the file only when it succeeds, and that a file which isn't an archive is
 * reported instead of throwing. Each test gets its own temporary directory and logger.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Components.Persistence.Stability.Archive;
using Components.Persistence.Stability.Data;
using SelraNex.Common;
using SelraNex.Common.Properties;
using SelraNex.Components.Persistence;
using Xunit;

namespace Components.Persistence.Stability.Tests
{
    public class ProjectFileTests : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly RecordingLogger logger = new RecordingLogger();
        private readonly ProjectFiles files;

        public ProjectFileTests()
        {
            Directory.CreateDirectory(directory);
            files = new ProjectFiles(logger);
        }

        public void Dispose()
        {
            Directory.Delete(directory, true);
        }

        /// <summary>
        /// Keeps the messages in the order they arrive, so tests can compare the exact sequence of
        /// successes and errors.
        /// </summary>
        private class RecordingLogger : ILogger
        {
            public List<string> Successes { get; } = new List<string>();

            public List<string> Errors { get; } = new List<string>();

            public void Success(string message)
            {
                Successes.Add(message);
            }

            public void Error(string message)
            {
                Errors.Add(message);
            }
        }

        private class ProjectFiles : FilePersister
        {
            public ProjectFiles(ILogger logger) : base(logger) { }

            public void Save(PersistableDataModel model, string filePath)
            {
                PersistToFile(new ArchiveDataModelPersisterCreator(model), filePath);
            }

            public PersistableDataModel Open(string filePath)
            {
                return OpenFromFile(new ArchiveDataModelReader(), filePath);
            }
        }

        /// <summary>
        /// Only stages are set; every other part stays null and is therefore not written.
        /// </summary>
        private static PersistableDataModel Model(params string[] stageIds)
        {
            return new PersistableDataModel { Stages = stageIds.Select(id => new PersistableStage { Id = id }).ToArray() };
        }

        [Fact]
        public void SavedModelOpensAgain()
        {
            var path = Path.Combine(directory, "project.stix");
            var model = Model("first", "second");
            // A waternet without an Id still round-trips, along with its nested head line point.
            model.Waternets = new[] { new PersistableWaternet { HeadLines = new[] { new PersistableHeadLine { Points = new[] { new PersistablePoint { X = 3, Y = -1 } } } } } };
            model.AssessmentResults = new PersistableAssessmentResults
            {
                BishopResults = new[] { new PersistableBishopResult { Circle = new PersistableCircle { Center = new PersistablePoint { X = 5 }, Radius = 12 } } },
                SpencerResults = new[] { new PersistableSpencerResult { Slices = new[] { new PersistableSpencerSlice { LeftForce = 40 } } } }
            };

            files.Save(model, path);
            var read = files.Open(path);

            Assert.Equal(new[] { "first", "second" }, read.Stages.Select(s => s.Id));
            Assert.Equal(-1, read.Waternets.Single().HeadLines.Single().Points.Single().Y);
            Assert.Equal(12, read.AssessmentResults.BishopResults.Single().Circle.Radius);
            Assert.Equal(5, read.AssessmentResults.BishopResults.Single().Circle.Center.X);
            Assert.Equal(40, read.AssessmentResults.SpencerResults.Single().Slices.Single().LeftForce);
            // Parts that were never set have no entries, so they come back null after opening.
            Assert.Null(read.Loads);
            Assert.Null(read.ProjectInfo);
            // These guards stop the next comparison from passing only because both resources are
            // null.
            Assert.NotNull(Resources.FilePersister_SaveFile_Successful);
            Assert.NotNull(Resources.FilePersister_OpenFile_Successful);
            // One success message for the save and one for the open, in call order, and no errors.
            Assert.Equal(new[] { Resources.FilePersister_SaveFile_Successful, Resources.FilePersister_OpenFile_Successful }, logger.Successes);
            Assert.Empty(logger.Errors);
        }

        [Fact]
        public void SavingReplacesTheFileOnlyWhenTheSaveSucceeds()
        {
            var path = Path.Combine(directory, "project.stix");
            files.Save(Model("old"), path);
            files.Save(Model("new"), path);

            Assert.Equal("new", files.Open(path).Stages.Single().Id);
            // After a successful save, nothing is left at path + ".tmp".
            Assert.False(File.Exists(path + ".tmp"));

            // Puts a directory where path + ".tmp" would go, which makes this save fail.
            Directory.CreateDirectory(path + ".tmp");
            files.Save(Model("failed"), path);

            // The failed save logs exactly one error instead of throwing; the message begins with
            // the unsuccessful-save resource text.
            Assert.StartsWith(Resources.FilePersister_SaveFile_Unsuccessful, logger.Errors.Single());
            // The file still holds the model from the last successful save, so the failure did not
            // touch it.
            Assert.Equal("new", files.Open(path).Stages.Single().Id);
        }

        [Fact]
        public void OpeningAFileThatIsNotAnArchiveLogsAnError()
        {
            var path = Path.Combine(directory, "text.stix");
            File.WriteAllText(path, "not an archive");

            // Open returns null and logs one error, rather than throwing, for a file that isn't an
            // archive.
            Assert.Null(files.Open(path));
            Assert.StartsWith(Resources.FilePersister_OpenFile_Unsuccessful, logger.Errors.Single());
        }
    }
}
