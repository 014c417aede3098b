/*
 * Runs one save-and-open round trip of a stability project archive from the command line. Main
 * builds a sample model and saves it through ProjectFiles, a FilePersister subclass that pairs the
 * archive persister creator with the archive reader. It then opens the same path again and prints
 * a few of the values that came back. Messages from both calls go to ConsoleLogger. A separate
 * ArchiveSource on the path then runs the integrity check, which opening does not do.
 */
using System;
using System.Linq;
using Components.Persistence.Stability.Archive;
using Components.Persistence.Stability.Data;
using SelraNex.Common;
using SelraNex.Components.Persistence;
using SelraNex.Components.Persistence.Archive;

namespace Example
{
    /// <summary>
    /// Saves a small stability project to the archive named by the one argument, opens it again
    /// and prints what came back.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exit code 1 signals wrong usage, and the same code is returned when the archive
            // can't be opened.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Example.exe <archive path>");
                return 1;
            }

            var files = new ProjectFiles(new ConsoleLogger());
            // Save reports a failure through the logger rather than throwing, as ProjectFileTests
            // expects, so the run goes on to Open even after a failed save.
            files.Save(CreateModel(), args[0]);
            var model = files.Open(args[0]);
            // Open returns null after logging an error when the file can't be read as an archive,
            // so nothing below runs on a null model.
            if (model == null) return 1;

            Console.WriteLine("stages: " + string.Join(", ", model.Stages.Select(s => s.Id)));
            // Single throws unless there is exactly one result; CreateModel puts in one Bishop and
            // one Spencer result, so these lines show the 1.25 and 1.18 set there.
            Console.WriteLine("Bishop factor of safety: " + model.AssessmentResults.BishopResults.Single().FactorOfSafety);
            Console.WriteLine("Spencer factor of safety: " + model.AssessmentResults.SpencerResults.Single().FactorOfSafety);
            // The using block disposes this second source once the check is done.
            using (var source = new ArchiveSource(args[0]))
            {
                Console.WriteLine("integrity check: " + source.IsIntegrityCheckSuccessful());
            }
            return 0;
        }

        private static PersistableDataModel CreateModel()
        {
            // The same point object goes into the head line, the state point and the circle
            // center; each part is serialized on its own, so it is written once in each of three
            // entries.
            var point = new PersistablePoint { X = 10, Y = -2 };
            return new PersistableDataModel
            {
                Stages = new[] { new PersistableStage { Id = "stage 1" }, new PersistableStage { Id = "stage 2" } },
                Waternets = new[] { new PersistableWaternet { Id = "waternet 1", HeadLines = new[] { new PersistableHeadLine { Id = "phreatic line", Points = new[] { point } } } } },
                States = new[] { new PersistableState { Id = "state 1", StatePoints = new[] { new PersistableStatePoint { Id = "state point 1", Point = point } } } },
                AssessmentResults = new PersistableAssessmentResults
                {
                    BishopResults = new[] { new PersistableBishopResult { Id = "bishop", FactorOfSafety = 1.25, Circle = new PersistableCircle { Center = point, Radius = 12 }, Slices = new[] { new PersistableSlice { Width = 1 } } } },
                    SpencerResults = new[] { new PersistableSpencerResult { Id = "spencer", FactorOfSafety = 1.18, Slices = new[] { new PersistableSpencerSlice { LeftForce = 40 } } } }
                }
            };
        }
    }

    /// <summary>
    /// The caller's part of FilePersister: which creator saves a model and which reader opens it.
    /// </summary>
    public class ProjectFiles : FilePersister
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
    /// Successes go to standard output and errors to standard error.
    /// </summary>
    public class ConsoleLogger : ILogger
    {
        public void Success(string message)
        {
            Console.WriteLine(message);
        }

        public void Error(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
