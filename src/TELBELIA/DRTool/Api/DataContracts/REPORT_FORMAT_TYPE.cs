/*
 * Report formats TEXT, HTML and ZIP, numbered 0 to 2.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum REPORT_FORMAT_TYPE
    {
          TEXT
        , HTML
        , ZIP
    }
}
