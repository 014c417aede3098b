/*
 * Base for loading and saving through files, reporting each outcome to the logger. Saving writes
 * to "<path>.tmp" through a persister, then replaces or creates the real file from it, so a save
 * that fails before the move leaves an existing target untouched. The error field carries failure
 * between these steps: each step that fails logs and sets it, and the later steps are skipped.
 * Loading delegates to a reader and returns default(T) on a storage failure.
 */
using System;
using System.IO;
using SelraNex.Common;
using SelraNex.Common.Properties;

namespace SelraNex.Components.Persistence
{
    public abstract class FilePersister
    {
        private readonly ILogger logger;
        /// <summary>
        /// Reset at the start of each PersistToFile call and set by any step that fails.
        /// </summary>
        bool error;

        protected FilePersister(ILogger logger)
        {
            if (logger == null) throw new ArgumentNullException("logger");
            this.logger = logger;
        }

        protected T OpenFromFile<T>(IPersistableReader<T> reader, string filePath)
        {
            if (filePath == null) return default(T);

            try
            {
                reader.Read(filePath);
                logger.Success(Resources.FilePersister_OpenFile_Successful);
                return reader.Data;
            }
            catch (StorageException exception)
            {
                logger.Error(Resources.FilePersister_OpenFile_Unsuccessful + Environment.NewLine + GetExceptionMessage(exception));
                return default(T);
            }
        }

        protected void PersistToFile(IPersisterCreator persisterCreator, string filePath)
        {
            if (filePath == null) return;

            error = false;
            var temporaryTarget = GetTemporaryTarget(filePath);
            // Any old temporary file is removed first; if that fails, the save stops before
            // anything is written.
            DeleteExistingTemporaryFile(temporaryTarget);
            if (error) return;

            try
            {
                SaveProjectToFile(persisterCreator, temporaryTarget);
            }
            catch (StorageException exception)
            {
                logger.Error(Resources.FilePersister_SaveFile_Unsuccessful + Environment.NewLine + GetExceptionMessage(exception));
                error = true;
            }
            
            if (error) return;
            // Example: saving "plan.snx" writes "plan.snx.tmp" and then moves it onto "plan.snx".
            MoveTemporaryToTarget(temporaryTarget, filePath);

            if(error) return;
            logger.Success(Resources.FilePersister_SaveFile_Successful);
        }

        private static string GetExceptionMessage(Exception exception)
        {
            // Takes the inner exception's message when there is one, but always the outer
            // exception's stack trace.
            var innerException = exception.InnerException ?? exception;
            return innerException.Message + Environment.NewLine + exception.StackTrace;
        }

        private static string GetTemporaryTarget(string filePath)
        {
            return filePath + ".tmp";
        }

        private void MoveTemporaryToTarget(string temporaryTarget, string filePath)
        {
            try
            {
                MoveOrReplace(temporaryTarget, filePath);
                // After a successful move the temporary file no longer exists, and File.Delete
                // does not throw for a missing file, so this normally does nothing.
                DeleteTemporaryFile(temporaryTarget);
            }
            catch (IOException)
            {
                logger.Error(string.Format(Resources.FilePersister_MoveTemporaryToTarget_IO_exception, temporaryTarget));
                error = true;
            }
            catch(UnauthorizedAccessException)
            {
                logger.Error(string.Format(Resources.FilePersister_MoveTemporaryToTarget_Unauthorized, temporaryTarget));
                error = true;
            }
        }

        private void DeleteExistingTemporaryFile(string temporaryTarget)
        {
            if (File.Exists(temporaryTarget))
            {
                DeleteTemporaryFile(temporaryTarget);
            }
        }

        private void DeleteTemporaryFile(string filePath)
        {
            try
            {
                File.Delete(filePath);
            }
            catch (SystemException)
            {
                logger.Error(Resources.FilePersister_SaveFile_Could_not_delete_temporary_target);
                error = true; 
            }
        }

        private static void MoveOrReplace(string temporaryTarget, string filePath)
        {
            if (File.Exists(filePath))
            {
                // File.Replace needs both files to exist, hence the existence check; File.Move
                // would throw if the target already existed.
                File.Replace(temporaryTarget, filePath, null); // overwrite the existing file without a backup
            }
            else
            {
                File.Move(temporaryTarget, filePath); // move temporary file to defined target
            }
        }

        private static void SaveProjectToFile(IPersisterCreator persisterCreator, string filePath)
        {
            // Disposal matters here: when the created object is a Persister, it disposes its
            // Storage, and ArchiveStorage only writes its archive at that point.
            using (var persister = persisterCreator.Create(filePath))
            {
                persister.Persist();
            }
        }
    }
}
