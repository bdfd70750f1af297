using System.Collections.Generic;

namespace Fenvevo.Core.Extension
{
    /// <summary>
    /// An add-in's entry point, built from the add-in tree path /Fenvevo/Activate. Each call gets the
    /// application parameters.
    /// </summary>
    public interface IActivator
    {
        void Initialize(Dictionary<string, string[]> args);
        void Start(Dictionary<string, string[]> args);
        void Stop(Dictionary<string, string[]> args);
    }

    /// <summary>
    /// Shows the start-up status, such as the add-in being started, on a splash screen.
    /// </summary>
    public interface ISplashUpdator
    {
        void UpdateStatus(string status);
    }
}
