/*
 * Option hardware kinds, numbered 0 to 8 implicitly; inserting a member shifts every later number.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum OPTION_DEVICE_TYPE
    {
        DOCUMENT_PROCESSOR
        , DOCUMENT_FINISHER
        , BOOKLET
        , FEEDER_500
        , FEEDER_500_X_2
        , FEEDER_1500_X_2
        , FEEDER_2000
        , FEEDER_3000
        , SMT
    }
}
