/*
 * A WCF client inspector that reads the e-archive user's name and password from Kullanici.Instance
 * each time a request is sent. It wraps them in a nested header class and adds that header to the
 * outgoing message, while replies pass through unchanged. The header writes itself as a
 * wsse-prefixed Security element holding a single UsernameToken.
 */
namespace LorneRex.Database.UyumsoftService
{
    using LorneRex.Database.EBelgeYonetim;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;
    using System.Xml;

    /// <summary>
    /// Puts a WS-Security UsernameToken with the e-archive user's name and password (plain text)
    /// into every request header of the Uyumsoft service, so the service authenticates the call
    /// without WCF's message security (which would also require a timestamp and HTTPS).
    /// </summary>
    public class MyMessageInspector : IClientMessageInspector
    {
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // The credentials are read at send time, so a changed e-archive user is used from the
            // next request on, without rebuilding the client.
            request.Headers.Add(new UsernameTokenHeader(Kullanici.Instance.EArsiv.kullaniciAdi, Kullanici.Instance.EArsiv.sifre));
            // No correlation state is returned, because AfterReceiveReply does nothing with the
            // reply.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        private class UsernameTokenHeader : MessageHeader
        {
            private const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            private readonly string userName;
            private readonly string password;

            public UsernameTokenHeader(string userName, string password)
            {
                this.userName = userName;
                this.password = password;
            }

            public override string Name { get { return "Security"; } }
            public override string Namespace { get { return Wsse; } }

            /// <summary>
            /// Overridden so the Security element carries the wsse prefix, the same prefix the
            /// contents below use for this namespace.
            /// </summary>
            protected override void OnWriteStartHeader(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                writer.WriteStartElement("wsse", Name, Namespace);
            }

            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                writer.WriteStartElement("wsse", "UsernameToken", Wsse);
                writer.WriteElementString("wsse", "Username", Wsse, userName);
                writer.WriteStartElement("wsse", "Password", Wsse);
                // The Type attribute marks the password as plain text. The two WriteEndElement
                // calls that follow close Password first, then UsernameToken.
                writer.WriteAttributeString("Type", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText");
                writer.WriteString(password);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
