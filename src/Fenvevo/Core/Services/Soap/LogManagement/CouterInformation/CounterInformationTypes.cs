namespace Fenvevo.Core.Services.Soap.LogManagement.CouterInformation {
    using System.Xml.Serialization;

    /// <summary>
    /// Counter information service as its callers set it up.
    /// </summary>
    public interface ICounterInformationService {
        int Timeout { get; set; }
        string Url { get; set; }
    }

    [XmlType(Namespace=CounterInformationService.@namespace)]
    public enum RESULT_CODE_TYPE { SUCCESS, FAILURE }

    /// <summary>
    /// The counters get_counter asks for; each names the ALL_COUNTER_ENTRY member (or all of it) that carries them.
    /// </summary>
    [XmlType(Namespace=CounterInformationService.@namespace)]
    public enum COUNTER_TYPE { ALL_COUNTER, ACCOUNTING_COUNTER, DEVICE_LIFE_COUNTER }
}
