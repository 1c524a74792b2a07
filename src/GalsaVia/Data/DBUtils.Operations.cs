using GalsaVia.Backup;

namespace GalsaVia.Data
{
    // The database operations that a backup is made after (the resets of DatabaseResetForm), and that backup.
    internal partial class DBUtils
    {
        public enum OperationType
        {
            _005_Reset_Others = 5,
            _006_Reset_SaveFactor = 6,
            _007_Reset_Users = 7
        }

        public static OperationType Operation;

        // A backup of the database as the last operation left it, named after that operation.
        public static string RunBackup()
        {
            return GetBackupName(BackupTypes.Done, Operation.ToString());
        }
    }
}
