/*
 * Wraps each web-service operation as a blocking call. A method puts its arguments into an object
 * array in the operation's parameter order and passes it, with the operation name, to the
 * inherited Invoke. It then casts element 0 of the reply array, which holds the result, to its
 * return type. The class sets only Url, once in the constructor, so the proxy itself imposes no
 * call order. XmlSerializer maps the VoiceServiceTypes records to and from the message bodies, and
 * a SOAP fault or transport failure comes out of Invoke as an exception.
 */
using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Call
{
    /// <summary>
    /// Client of the voice-message web service (SOAP 1.1, document/literal, namespace http://tempuri.org/).
    /// Its address is the ServiceUrl setting of App.config; every operation takes the account's username and password first.
    /// </summary>
    [WebServiceBinding(Name = "VoiceServiceSoap", Namespace = "http://tempuri.org/")]
    public class VoiceService : SoapHttpClientProtocol
    {
        /// <summary>
        /// OpenExeConfiguration reads the running executable's .config file. If it has no
        /// ServiceUrl key, the indexer yields null and reading Value throws NullReferenceException,
        /// so no proxy can be built without that entry.
        /// </summary>
        public VoiceService()
        {
            // The exe's own config: under a test host Mono's System.Web config hook leaves AppSettings empty.
            this.Url = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["ServiceUrl"].Value;
        }

        /// <summary>
        /// With no arguments this attribute makes the SOAP action the service namespace followed by
        /// the method name. Invoke finds the method's metadata through the name string, so the
        /// string and the C# method name must stay identical, here and in every method below. The
        /// byte array travels as base64 text.
        /// </summary>
        [SoapDocumentMethod]
        public long UploadMessage(string userName, string password, string title, byte[] data)
        {
            return (long)this.Invoke("UploadMessage", new object[] { userName, password, title, data })[0];
        }

        /// <summary>
        /// A false reply comes back as an ordinary return value, whereas a SOAP fault throws
        /// instead.
        /// </summary>
        [SoapDocumentMethod]
        public bool DeleteMessage(string userName, string password, long messageId)
        {
            return (bool)this.Invoke("DeleteMessage", new object[] { userName, password, messageId })[0];
        }

        /// <summary>
        /// The reply's repeated elements are deserialized into a VoiceMessage array in the order
        /// the service sends them.
        /// </summary>
        [SoapDocumentMethod]
        public VoiceMessage[] GetMessages(string userName, string password)
        {
            return (VoiceMessage[])this.Invoke("GetMessages", new object[] { userName, password })[0];
        }

        /// <summary>
        /// Title and text go as plain XML text, and the serializer escapes any markup characters in
        /// them.
        /// </summary>
        [SoapDocumentMethod]
        public long GenerateTTS(string userName, string password, string title, string text)
        {
            return (long)this.Invoke("GenerateTTS", new object[] { userName, password, title, text })[0];
        }

        /// <summary>
        /// The numbers array is written as a sequence of string elements in array order, so
        /// duplicates or blank entries reach the service as they are.
        /// </summary>
        [SoapDocumentMethod]
        public long CreateCampaign(string userName, string password, string title, long messageId, string[] numbers)
        {
            return (long)this.Invoke("CreateCampaign", new object[] { userName, password, title, messageId, numbers })[0];
        }

        [SoapDocumentMethod]
        public bool StartCampaign(string userName, string password, long campaignId)
        {
            return (bool)this.Invoke("StartCampaign", new object[] { userName, password, campaignId })[0];
        }

        [SoapDocumentMethod]
        public bool StopCampaign(string userName, string password, long campaignId)
        {
            return (bool)this.Invoke("StopCampaign", new object[] { userName, password, campaignId })[0];
        }

        [SoapDocumentMethod]
        public Campaign GetCampaignById(string userName, string password, long campaignId)
        {
            return (Campaign)this.Invoke("GetCampaignById", new object[] { userName, password, campaignId })[0];
        }

        /// <summary>
        /// Both DateTime values are written as xs:dateTime, and their Kind decides whether an
        /// offset or Z is appended, so local and unspecified dates serialize differently.
        /// </summary>
        [SoapDocumentMethod]
        public Campaign[] GetCampaignsByDate(string userName, string password, DateTime from, DateTime to)
        {
            return (Campaign[])this.Invoke("GetCampaignsByDate", new object[] { userName, password, from, to })[0];
        }

        [SoapDocumentMethod]
        public CampaignNumber[] GetCampaignNumbersByCampaignId(string userName, string password, long campaignId)
        {
            return (CampaignNumber[])this.Invoke("GetCampaignNumbersByCampaignId", new object[] { userName, password, campaignId })[0];
        }

        [SoapDocumentMethod]
        public string GetCampaignNumberStatusById(string userName, string password, long campaignNumberId)
        {
            return (string)this.Invoke("GetCampaignNumberStatusById", new object[] { userName, password, campaignNumberId })[0];
        }

        /// <summary>
        /// Nothing here pairs the returned statuses with the ids sent, so reading them by position
        /// relies on the service keeping the input order.
        /// </summary>
        [SoapDocumentMethod]
        public string[] GetCampaignNumberStatusByIds(string userName, string password, long[] campaignNumberIds)
        {
            return (string[])this.Invoke("GetCampaignNumberStatusByIds", new object[] { userName, password, campaignNumberIds })[0];
        }

        [SoapDocumentMethod]
        public CampaignNumber[] GetCampaignNumbersDataByIds(string userName, string password, long[] campaignNumberIds)
        {
            return (CampaignNumber[])this.Invoke("GetCampaignNumbersDataByIds", new object[] { userName, password, campaignNumberIds })[0];
        }

        /// <summary>
        /// The number is sent as a string, so leading zeros or a plus sign reach the service
        /// unchanged.
        /// </summary>
        [SoapDocumentMethod]
        public long QuickSend(string userName, string password, long messageId, string number)
        {
            return (long)this.Invoke("QuickSend", new object[] { userName, password, messageId, number })[0];
        }

        [SoapDocumentMethod]
        public QuickSendInfo GetQuickSend(string userName, string password, long quickSendId)
        {
            return (QuickSendInfo)this.Invoke("GetQuickSend", new object[] { userName, password, quickSendId })[0];
        }

        [SoapDocumentMethod]
        public long QuickSendWithTTS(string userName, string password, string text, string number)
        {
            return (long)this.Invoke("QuickSendWithTTS", new object[] { userName, password, text, number })[0];
        }

        [SoapDocumentMethod]
        public long SendOTP(string userName, string password, string number, string code)
        {
            return (long)this.Invoke("SendOTP", new object[] { userName, password, number, code })[0];
        }

        [SoapDocumentMethod]
        public AccountInfo GetAccountInfo(string userName, string password)
        {
            return (AccountInfo)this.Invoke("GetAccountInfo", new object[] { userName, password })[0];
        }

        [SoapDocumentMethod]
        public DateTime GetExpirationDate(string userName, string password)
        {
            return (DateTime)this.Invoke("GetExpirationDate", new object[] { userName, password })[0];
        }

        /// <summary>
        /// The credit arrives as xs:decimal and is unboxed straight to decimal, with no binary
        /// floating-point rounding.
        /// </summary>
        [SoapDocumentMethod]
        public decimal GetCredit(string userName, string password)
        {
            return (decimal)this.Invoke("GetCredit", new object[] { userName, password })[0];
        }

        [SoapDocumentMethod]
        public Tariff[] GetPrices(string userName, string password)
        {
            return (Tariff[])this.Invoke("GetPrices", new object[] { userName, password })[0];
        }

        [SoapDocumentMethod]
        public decimal GetTotalCostByDate(string userName, string password, DateTime from, DateTime to)
        {
            return (decimal)this.Invoke("GetTotalCostByDate", new object[] { userName, password, from, to })[0];
        }
    }
}
