namespace Bralerio.Shared
{
    /// <summary>
    /// Applications that licence data can name. VMProProtect.IsVMProInstalled looks for the byte
    /// value of PremiumAssistPro.
    /// </summary>
    public enum ApplicationName : byte
    {
        PremiumAssistPro = 1
    }
}
