namespace GalsaVia.Backup
{
    // In the order of DBUtils.GetBackupName's name prefixes.
    public enum BackupTypes
    {
        PreA, Auto, Last, Done, Sms, Sdu, Man, Duna, Del, DelAll, ALog, Past, Mig, ExcImp, PriImp, FtpSql, Comb, Server, Import
    }
}
