/*
 * Password randomness rule; NO_LIMITATION is 0 and so the default.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum PasswordRandomnessTypeEnum
    {
          NO_LIMITATION
        , ONE_LETTER_OR_HIGHER
    }
}
