/*
 * One point of the online backup history: how many files, and what total size, were backed up on a
 * date, all set once by the constructor.
 */
using System;

namespace STUICore.Core
{
    /// <summary>
    /// One point of the online backup history.
    /// </summary>
    public class OnlineBackupHistory
    {
        /// <summary>
        /// Values are stored as given, with no range check.
        /// </summary>
        public OnlineBackupHistory(int backupedFiles, int backupedTotalSize, DateTime date)
        {
            BackupedFiles = backupedFiles;
            BackupedTotalSize = backupedTotalSize;
            Date = date;
        }

        public int BackupedFiles { get; private set; }

        public int BackupedTotalSize { get; private set; }

        public DateTime Date { get; private set; }
    }
}
