namespace ValdaLor.EasyLock
{
    // What the activation form is opened for: a first activation, or extending the licence.
    public enum ActivationType
    {
        Activation,
        Extension
    }
}
