namespace DmZSl6PFy9XkyWqJD5G5
{
    // Start-up hook of the protected resources: loads the string table their names come from.
    internal static class gexc0kPF1T7oekSHlrrc
    {
        public static void kLjw4iIsCLsZtxc4lksN0j()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx).TypeHandle);
        }
    }
}
