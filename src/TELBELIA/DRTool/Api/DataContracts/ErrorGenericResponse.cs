/*
 * Error body read and written by DataContractSerializer as an unqualified error element with code
 * and message strings; ToString puts both values on one line.
 */
using System.Runtime.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    [DataContract(Name = "error", Namespace = "")]
    public class ErrorGenericResponse
    {

        public override string ToString()
        {
            return string.Format("ErrorGenericResponse<Code: {0}; Message: {1}>", Code, Message);
        }
        public ErrorGenericResponse()
        {
        }
        public ErrorGenericResponse(string code, string message)
        {
            this.Code = code;
            this.Message = message;
        }

        /// <summary>
        /// With no Order set, DataContractSerializer sorts members alphabetically, so code comes
        /// before message on the wire.
        /// </summary>
        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }
    }
}
