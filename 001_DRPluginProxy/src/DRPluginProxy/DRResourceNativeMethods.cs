namespace DRPluginProxy
{
    /// <summary>
    /// The handle of the plug-in's resource module, which the proxy hands to the replication option
    /// it loads. No code loads the resource module; the handle stays null.
    /// </summary>
    internal static unsafe class DRResourceNativeMethods
    {
        public static HINSTANCE__* drResourceHandle;
    }
}
