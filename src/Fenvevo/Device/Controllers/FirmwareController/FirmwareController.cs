using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Fenvevo.Device.Controllers.FirmwareController
{
    /// <summary>
    /// Where a firmware comes from: a file.
    /// </summary>
    public class UpgradeSource
    {
        public UpgradeSource(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }

    public interface IFirmwareController
    {
        /// <summary>
        /// Reads a firmware; its Status tells whether it could be read.
        /// </summary>
        Firmware GetFirmware(UpgradeSource source);
    }

    /// <summary>
    /// Reads firmware files. A firmware file is a text header, an empty line, then the image:
    /// <code>
    /// JALROVIK-FIRMWARE
    /// type=WISECORE3
    /// model=JALROVIK MF 4050ci,JALROVIK P 2140dn
    /// category=System:Engine
    /// version=2V4_S000.002.200:2V4_1000.001.070
    /// reset-version=
    /// comp-logic=number
    ///
    /// (image)
    /// </code>
    /// type, model, category and version are required; category and version have as many parts.
    /// </summary>
    public class FirmwareController : IFirmwareController
    {
        public const string Signature = "JALROVIK-FIRMWARE";

        private static readonly FirmwareController controller = new FirmwareController();

        public static IFirmwareController GetController()
        {
            return controller;
        }

        public Firmware GetFirmware(UpgradeSource source)
        {
            byte[] data;
            try
            {
                data = File.ReadAllBytes(source.FileName);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                return new Firmware(FirmwareStatus.FileError);
            }

            var fields = new Dictionary<string, string>();
            int start = 0;
            bool first = true;
            while (true)
            {
                int end = Array.IndexOf(data, (byte)'\n', start);
                if (end < 0)
                {
                    return new Firmware(FirmwareStatus.FormatError);
                }
                string line = Encoding.UTF8.GetString(data, start, end - start).TrimEnd('\r');
                start = end + 1;
                if (first)
                {
                    if (line != Signature)
                    {
                        return new Firmware(FirmwareStatus.FormatError);
                    }
                    first = false;
                    continue;
                }
                if (line.Length == 0)
                {
                    break;
                }
                int equals = line.IndexOf('=');
                fields[equals < 0 ? line : line.Substring(0, equals).Trim()] = equals < 0 ? null : line.Substring(equals + 1).Trim();
            }

            var firmware = new Firmware(FirmwareStatus.OK)
            {
                Type = Field(fields, "type"),
                Model = Field(fields, "model"),
                Category = Field(fields, "category"),
                Version = Field(fields, "version"),
                ResetVersion = Field(fields, "reset-version") ?? string.Empty,
                CompLogic = Field(fields, "comp-logic") ?? "number",
                Image = data,
                FileName = Path.GetFileName(source.FileName)
            };
            if (string.IsNullOrEmpty(firmware.Type) || string.IsNullOrEmpty(firmware.Model) || string.IsNullOrEmpty(firmware.Category)
                || firmware.Version == null || firmware.Categories.Length != firmware.Versions.Length)
            {
                return new Firmware(FirmwareStatus.FormatError);
            }
            return firmware;
        }

        private static string Field(Dictionary<string, string> fields, string name)
        {
            string value;
            return fields.TryGetValue(name, out value) ? value : null;
        }
    }
}
