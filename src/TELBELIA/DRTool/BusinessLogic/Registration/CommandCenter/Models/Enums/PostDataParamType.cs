/*
 * Kinds of posted data parameter: a plain field or one of several file kinds, numbered 0 to 5.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models.Enums
{
    public enum PostDataParamType
    {
        Field = 0,
        ImageFile = 1,
        TextFile = 2,
        BinaryFile = 3,
        CertificateFile = 4,
        CertificateFile2 = 5
    }
}
