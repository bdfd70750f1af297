/*
 * Declares package lookup: a filtered package list and a file download identified by rexId, path
 * and fileName, both returning raw streams.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace TELBELIA.DRTool.Api.ServiceContracts
{
    [ServiceContract]
    public interface IPackageService
    {
        /// <summary>
        /// The C# defaults for type and count apply only to direct callers; over HTTP an absent
        /// type arrives as null and an absent count as 0.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "?type={type}&subtype={subtype}&version={version}&count={count}&filter={filter}", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Xml)]

        Stream GetPackages(string subtype,string version,string filter,string type = "device_firmware", int count=50);

        [OperationContract]
        [WebGet(UriTemplate = "files/{rexId}?path={path}&fileName={fileName}", BodyStyle = WebMessageBodyStyle.Bare)]
        Stream GetPackagesFile(string rexId, string path,string fileName);
    }
}
