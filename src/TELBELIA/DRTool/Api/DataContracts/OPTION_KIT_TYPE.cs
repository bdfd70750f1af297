/*
 * Option kit kinds, numbered 0 to 7 in declaration order; reordering changes their numeric values.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum OPTION_KIT_TYPE
    {
          SECURITY_KIT
        , DOCUMENT_GUARD_KIT
        , IFAX_KIT
        , IC_CARD_AUTHENTICATION_KIT
        , THINPRINT_KIT
        , PRINTER_EMULATION_KIT
        , SECURITY_KIT_F
        , SEARCHABLE_PDF_KIT
    }
}
