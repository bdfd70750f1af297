/*
 * A disposable writer whose Add stores a named stream as content.
 */
using System;
using System.IO;

namespace DeviceSettingsCore.ExternalDependencies
{
    public interface IZipWriter : IDisposable
    {
        void Add(string fileName, Stream content);
    }
}
