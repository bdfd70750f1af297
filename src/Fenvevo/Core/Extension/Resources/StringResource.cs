namespace Fenvevo.Core.Extension.Resources
{
    /// <summary>
    /// Names the extension handler's neutral strings, StringResource.resx beside this file
    /// (key status_starting), for a ResourceManager.
    /// </summary>
    internal class StringResource
    {
    }
}
