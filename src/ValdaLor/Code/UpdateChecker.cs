using System;

namespace ValdaLor.Code
{
    // Asks the update server (Spec.UpdateAddress) for the newest version number of the program.
    public static class UpdateChecker
    {
        public static Version LatestVersion;

        public static bool HasNewVersion(Version current)
        {
            if (string.IsNullOrEmpty(Spec.UpdateAddress))
                return false;
            try
            {
                LatestVersion = new Version(Utils.GetUrlData(Spec.UpdateAddress + "version.txt").Trim());
            }
            catch
            {
                return false;
            }
            return LatestVersion > current;
        }
    }
}
