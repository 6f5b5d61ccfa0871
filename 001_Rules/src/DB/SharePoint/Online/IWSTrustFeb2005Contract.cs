/*
 * WCF service contract with one request-reply operation in the Begin/End async pattern, exchanging
 * raw Messages that are signed and encrypted.
 */
namespace VellaRel._3.DB.SharePoint.Online
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [ServiceContract]
    public interface IWSTrustFeb2005Contract
    {
        [OperationContract(IsOneWay = false,
            Action = "http://schemas.xmlsoap.org/ws/2005/02/trust/RST/Issue",
            ReplyAction = "http://schemas.xmlsoap.org/ws/2005/02/trust/RSTR/Issue",
            ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign,
            AsyncPattern = true)]
        IAsyncResult BeginIssue(Message request, AsyncCallback callback, object state);

        /// <summary>
        /// Takes the IAsyncResult that BeginIssue returned and yields the reply.
        /// </summary>
        Message EndIssue(IAsyncResult asyncResult);
    }
}
