/*
 * Zip helpers: a writer that adds entries to an output stream, extraction of an archive to a
 * folder or into in-memory streams keyed by string, and directory compression, with optional
 * extension filters, passwords and total-size limits.
 */
using System.Collections.Generic;
using System.IO;

namespace DeviceSettingsCore.ExternalDependencies
{
    public interface IZipService
    {
        IZipWriter CreateZipWriter(Stream outputStream);
        IEnumerable<string> Extract(string zipFilePath, string destinationFolder, string extensionFilter = null);
        IEnumerable<string> Extract(string zipFilePath, string destinationFolder, string extensionFilter, long maxExtractedTotalSize);
        Dictionary<string, MemoryStream> Extract(Stream zippedStream, string extensionFilter = null, string password = null);
        /// <summary>
        /// Here the password comes before extensionFilter, the reverse of the overload above.
        /// </summary>
        Dictionary<string, MemoryStream> Extract(Stream zippedStream, string password, string extensionFilter, long maxExtractedTotalSize);
        void CompressDirectory(string directoryPath, string zipFilePath);
    }
}
