/*
 * Names the version components of a device and its options, from firmware package and CPUs to
 * finishers, feeders, colour tables and network cards. Members are numbered implicitly, from
 * FW_PACKAGE at 0 to OPTION_NIC2 at 49, fifty in all.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// VERSION_INFORMATION_TYPE is used in DEVICE_VERSION_INFORMATION_CLASS and OPTION_KIT_VERSION_INFORMATION_CLASS.
    /// <para xml:lang="ja">デバイスのバージョン情報種別</para>
    /// </summary>
    public enum VERSION_INFORMATION_TYPE
    {
          /// <summary>
          /// No member has XmlEnum, so XML carries these names exactly as written; renaming one
          /// changes the serialized text, and inserting or reordering changes numbers, for example
          /// OPTION_NIC is 48.
          /// </summary>
          FW_PACKAGE
        , MAIN
        , ENGINE
        , PANEL
        , SCANNER
        , HIGH_VOLT_CPU
        , MOTER_CPU
        , SLEEP_CPU
        , FINISHER_1000
        , FINISHER_3000_MAIN
        , FINISHER_3000_INNER_TRAY
        , FINISHER_3000_BOOKLET
        , MAIL_BOX
        , FEEDER_500_X_2
        , FEEDER_3000
        , DOCUMENT_PROCESSOR_SIMPLE
        , DOCUMENT_PROCESSOR_DUPLEX
        , FAX_FIRMWARE_PORT_1
        , FAX_FIRMWARE_PORT_2
        , OPTION_LANGUAGE
        , DICTIONARY_DATA
        , BROWSER_DATA
        , COLOR_TABLE_1
        , COLOR_TABLE_2
        , ENGINE_IO
        , ENGINE_LSU
        , ENGINE_FUSER
        , BRIDGE_UNIT
        , HANGER_FINISHER
        , COPY_COLOR_TABLE_1
        , COPY_COLOR_TABLE_2
        , FEEDER_500_X_2_OUT_SIDE
        , FEEDER_3000_OUT_SIDE
        , FEEDER_A3_SIDE_MULTI_TRAY
        , FINISHER_4000_MAIN
        , FINISHER_4000_BOOKLET
        , FINISHER_4000_PUNCH_UNIT
        , FEEDER_A4_SIDE_DECK
        , PDF_RESOURCE
        , A4_OPTION_CASSETTE_2
        , A4_OPTION_CASSETTE_3
        , A4_OPTION_CASSETTE_4
        , A4_OPTION_CASSETTE_5
        , A4_OPTION_CASSETTE_6
        , A4_BULK_FEEDER
        , VIDEO_CPU
        , MAIN_PANEL
        , OCR_DICTIONARY_DATA
        , OPTION_NIC
        , OPTION_NIC2
    }
}
