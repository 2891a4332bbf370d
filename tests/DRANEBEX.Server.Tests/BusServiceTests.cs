/*
 * Drives every DRANEBEX.Client sender against a local server process that answers at /bus and
 * /idcard, checking result codes, guids and tokens in the replies. Requests come from the clients'
 * document builders, are signed with XMLSign and the signer certificate, and are sent with
 * PostRequest. The PostRequestOld variants instead take typed request objects. BusServer is a
 * class fixture, so one server keeps state for the whole class, and a guid from NewDocument can be
 * queried, updated, cancelled and deleted by later calls. 0000 means accepted; 0401, 0404, 0409
 * and 0888 come from the failures the tests provoke.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Xml;
using DRANEBEX.Client;
using DRANEBEX.Entities;
using DRANEBEX.Util;
using DRANEBEX.es.quaritia.bus.dataService;
using Xunit;
using Incoming = DRANEBEX.es.quaritia.bus.incomingService;
using IdIncoming = DRANEBEX.es.quaritia.idcard.incomingService;
using IdData = DRANEBEX.es.quaritia.idcard.dataService;

public sealed class BusServer : IDisposable
{
    public readonly ServerProcess Server = new ServerProcess();
    public void Dispose() => Server.Dispose();
}

/// <summary>Every sending job of DRANEBEX.Client against the bus and id-card stand-in (stubs/Servers/Bus.cs).</summary>
public class BusServiceTests : IClassFixture<BusServer>
{
    /// <summary>
    /// Loading from the base directory finds the file even while another test class has changed the
    /// working directory.
    /// </summary>
    readonly X509Certificate2 cert = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "signer.pfx"), "test", X509KeyStorageFlags.Exportable);
    readonly string url;
    /// <summary>
    /// Each read builds a new setting that points at the server's bus or id-card path.
    /// </summary>
    ConnectSetting Bus => new ConnectSetting { Url = url + "/bus" };
    ConnectSetting Idcard => new ConnectSetting { Url = url + "/idcard" };

    public BusServiceTests(BusServer server) { url = server.Server.Url; }

    /// <summary>
    /// Every PostRequest call here sends a document signed by this helper; unsigned or altered
    /// documents are refused, as the last tests show.
    /// </summary>
    XmlDocument Sign(XmlDocument doc) => new XMLSign().BuildSigned(doc, cert);

    /// <summary>
    /// A minimal bus request holding the given external id, which may be null, one receiver
    /// numbered 7 and empty binary contents.
    /// </summary>
    static XmlDocument BusRequest(string externalId) => WSBusIncoming.RequestDocumentBuilder(new Incoming.request_meta { externalId = externalId },
        new Incoming.process_meta { Item = new Incoming.receivers { receiver = new[] { new Incoming.receiver { receiverid = 7 } } } }, new Incoming.binarycontents());

    /// <summary>
    /// Sends a new request and returns the guid the bus assigned, for tests that need a document to
    /// exist.
    /// </summary>
    string NewDocument(string externalId = null) =>
        ((Incoming.response)new WSBusIncoming().PostRequest(Sign(BusRequest(externalId)), cert, Bus).Response).response1.result.guid;

    string State(string guid)
    {
        var data = new WSBusData();
        // Deserializes the reply into data_state_response and joins its items with |, e.g.
        // 0000|Petición correcta|pending.
        var reply = (data_state_response)data.ConvertDataResponse((string)data.PostRequest(Sign(data.DataStateRequestDocumentBuilder(new object[] { guid })), cert, Bus).ResponseXml, new data_state_response());
        return string.Join("|", reply.Items);
    }

    [Fact]
    public void BusRequestIsAcceptedWithAGuidAndAPendingState()
    {
        var sent = new WSBusIncoming().PostRequest(Sign(BusRequest("EXT-1")), cert, Bus);
        string guid = ((Incoming.response)sent.Response).response1.result.guid;
        // A good request gives PeticionCorrecta with code 0000, plus a guid that parses and whose
        // state starts as pending.
        Assert.Equal((Estados.PeticionCorrecta, "0000"), (sent.Estado, sent.ResultCode));
        Assert.True(Guid.TryParse(guid, out _));
        Assert.Equal("0000|Petición correcta|pending", State(guid));
    }

    [Fact]
    public void OldStyleCallsSignWhatTheySend()
    {
        // The old-style call takes a typed request, so the XML built by BusRequest is first
        // deserialized into Incoming.request.
        var sent = new WSBusIncoming().PostRequestOld(new RequestBus { Request = (Incoming.request)new System.Xml.Serialization.XmlSerializer(typeof(Incoming.request)).Deserialize(new XmlNodeReader(BusRequest(null))) }, cert, Bus);
        string guid = ((Incoming.response)sent.Response).response1.result.guid;
        Assert.Equal(Estados.PeticionCorrecta, sent.Estado);
        var state = new WSBusData().PostRequestOld(new data_state_request { Items = new object[] { guid } }, cert, Bus);
        Assert.Equal(("0000", guid), (state.ResultCode, state.Guid));
        // Both the old-style data call and the old-style update call echo the guid with code 0000.
        var receivers = new WSBusUpdate().PostRequestOld(new DRANEBEX.es.quaritia.bus.updateService.update_receiver_request { Items = new object[] { guid } }, cert, Bus);
        Assert.Equal(("0000", guid), (receivers.ResultCode, receivers.Guid));
    }

    [Fact]
    public void DataQueriesAnswerFromWhatTheBusAccepted()
    {
        string guid = NewDocument("EXT-DATA"), token = null;
        var data = new WSBusData();
        var ids = new object[] { guid };
        var guids = new[] { new guid { Value = guid } };
        // Each query is signed and sent in turn; a query with text must contain it in its reply,
        // and a query with null must return a new token.
        foreach (var (query, expected) in new (XmlDocument, string)[] {
            (data.DataCertificateRequestDocumentBuilder(ids), "PRUEBA TEST - 12345678Z"),
            (data.DataReceiverCertificateRequestDocumentBuilder(ids), ">7<"),
            (data.DataStateExternalIdRequestDocumentBuilder(new object[] { "EXT-DATA" }), ">pending<"),
            (data.DataGetDownloadAttachmentTokenBuilder(new object[] { "file-1", guid, "1" }), null),
            (data.DataGetDownloadBiometricImageTokenBuilder(ids), null),
            (data.SignedBinaryRequestDocumentBuilder(guids), null),
            (data.StampedBinaryRequestDocumentBuilder(guids), null),
            (data.StampedBinaryPackRequestDocumentBuilder(guids), null),
            (data.DataNoticeReportRequestDocumentBuilder(ids), "aceptada"),
            (data.DeliveryNoteRequestDocumentBuilder(new[] { guid }), "stamped_binary_pack token") })
        {
            var reply = data.PostRequest(Sign(query), cert, Bus);
            Assert.Equal(("0000", guid), (reply.ResultCode, reply.Guid));
            if (expected != null) Assert.Contains(expected, (string)reply.ResponseXml);
            else Assert.NotEqual(token, token = reply.Token_id);
        }
        // ObtainItems picks the item of the given choice kind; here additionalInfo holds the
        // sending certificate's subject.
        var certificates = (data_certificate_response)data.ConvertDataResponse((string)data.PostRequest(Sign(data.DataCertificateRequestDocumentBuilder(ids)), cert, Bus).ResponseXml, new data_certificate_response());
        Assert.Equal(cert.Subject, new DataServiceChoiceSerializer().ObtainItems(ItemsChoiceType9.additionalInfo, certificates));
        var receivers = (data_receiver_certificate_response)data.ConvertDataResponse((string)data.PostRequest(Sign(data.DataReceiverCertificateRequestDocumentBuilder(ids)), cert, Bus).ResponseXml, new data_receiver_certificate_response());
        // ObtainItems2 returns the very receiver_certificates item inside the response, not a
        // copy.
        Assert.Same(receivers.Items.OfType<receiver_certificates>().Single(), new DataServiceChoiceSerializer().ObtainItems2(ItemsChoiceType10.receiver_certificates, receivers));
    }

    [Fact]
    public void UpdatesChangeTheDocumentUntilItIsCancelledAndDeleted()
    {
        string guid = NewDocument();
        var update = new WSBusUpdate();
        // Send treats a reply without a guid as a match, so only a different guid fails, and it
        // returns the result code.
        string Send(XmlDocument request) { var r = update.PostRequest(Sign(request), cert, Bus); Assert.Equal(guid, r.Guid ?? guid); return r.ResultCode; }
        Assert.Equal("0000", Send(update.SendReminderRequestDocumentBuilder(new object[] { guid, "uuid-1", 1 })));
        Assert.Equal("0000", Send(update.UpdateReceiverRequestDocumentBuilder(new object[] { guid })));
        Assert.Equal("0000", Send(update.CancelRequestDocumentBuilder(new object[] { guid, "ya no hace falta" })));
        Assert.Equal("0000|Petición correcta|cancelled", State(guid));
        // A reminder sent after cancelling is refused with 0409.
        Assert.Equal("0409", Send(update.SendReminderRequestDocumentBuilder(new object[] { guid, "uuid-1", 1 })));
        Assert.Equal("0000", Send(update.DeleteRequestDocumentBuilder(new object[] { guid, "fin" })));
        // After deletion the state query gives 0404, with the guid where the state would be.
        Assert.Equal("0404|Documento desconocido|" + guid, State(guid));
    }

    [Fact]
    public void IdcardRequestGivesATokenThatTheDataServiceKnows()
    {
        var incoming = new WSIdcardIncoming();
        // The id-card service answers with a token instead of a guid; the old-style request must
        // get a different token.
        var sent = incoming.PostRequest(Sign(incoming.RequestDocumentBuilder(new IdIncoming.request_meta_id_card())), cert, Idcard);
        string token = ((IdIncoming.response)sent.Response).result.token_id;
        var old = incoming.PostRequestOld(new RequestIdcard { Request = new IdIncoming.request { Items = new object[] { new IdIncoming.request_meta_id_card() } } }, cert, Idcard);
        Assert.Equal((Estados.PeticionCorrecta, Estados.PeticionCorrecta), (sent.Estado, old.Estado));
        Assert.NotEqual(token, ((IdIncoming.response)old.Response).result.token_id);

        var data = new WSIdcardData();
        // The data service knows the token from the first request and reports it as pending.
        var state = data.PostRequest(Sign(data.DataStateRequestDocumentBuilder(new object[] { token })), cert, Idcard);
        Assert.Equal(("0000", token), (state.ResultCode, state.Token_id));
        Assert.Contains(">pending<", (string)state.ResponseXml);
        var images = data.PostRequestOld(new IdData.idcard_images_request { Items = new object[] { token } }, cert, Idcard);
        var download = data.PostRequest(Sign(data.DataGetDownloadIdcardAttachmentTokenBuilder(new object[] { token, "img-1", true })), cert, Idcard);
        Assert.Equal(("0000", "0000"), (images.ResultCode, download.ResultCode));
        Assert.NotEqual(token, images.Token_id);
        // The image request and the download request each receive a token of their own.
        Assert.NotEqual(images.Token_id, download.Token_id);
        // An external id that was never used gives 0404.
        Assert.Equal("0404", data.PostRequest(Sign(data.TokenByExternalIdDocumentBuilder(new object[] { "EXT-NONE" })), cert, Idcard).ResultCode);
    }

    [Fact]
    public void TypedClientsTalkToTheStandInAndAreRefusedUnsigned()
    {
        // Plain WCF clients with a basic binding send unsigned SOAP, which is answered with 0401
        // in the result rather than with a fault.
        var binding = new BasicHttpBinding();
        var processed = new Incoming.IncomingServicePortTypeClient(binding, new EndpointAddress(url + "/bus/IncomingService"))
            .processDocument(new Incoming.request { Items = new object[] { new Incoming.request_meta() } });
        Assert.Equal(("0401", "La petición no está firmada"), (processed.result.main, processed.result.reason));
        var states = new DataServicePortTypeClient(binding, new EndpointAddress(url + "/bus/DataService")).states(new data_state_request { Items = new object[] { NewDocument() } });
        // The data client's states call is refused in the same way; ObtainItems reads the main
        // code from the choice items.
        Assert.Equal("0401", new DataServiceChoiceSerializer().ObtainItems(ItemsChoiceType3.main, states));
        // The id-card data client only has to get a reply back.
        Assert.NotNull(new IdData.DataServicePortTypeClient(binding, new EndpointAddress(url + "/idcard/DataService")).states(new IdData.idcard_data_state_request { Items = new object[] { "t" } }));
    }

    [Fact]
    public void TamperedRequestIsRefused()
    {
        var request = Sign(BusRequest("EXT-2"));
        // Changing the external id after signing breaks the signature; the client reports 401 as
        // its Estados value and 0401 as its code.
        request.DocumentElement.InnerXml = request.DocumentElement.InnerXml.Replace("EXT-2", "EXT-3");
        var sent = new WSBusIncoming().PostRequest(request, cert, Bus);
        Assert.Equal(((Estados)401, "0401"), (sent.Estado, sent.ResultCode));
        Assert.Equal("La firma de la petición no es válida", ((Incoming.response)sent.Response).response1.result.reason);
    }

    [Fact]
    public void UnreachableUrlGivesTheFailureCode()
    {
        var nowhere = new ConnectSetting { Url = "http://127.0.0.1:" + ServerProcess.FreePort() + "/bus" };
        var sent = new WSBusIncoming().PostRequest(Sign(BusRequest(null)), cert, nowhere);
        var update = new WSBusUpdate().PostRequest(Sign(new WSBusUpdate().CancelRequestDocumentBuilder(new object[] { "g", "r" })), cert, nowhere);
        // With nothing listening on a free port, both senders return state 888 and code 0888
        // instead of throwing.
        Assert.Equal(((Estados)888, "0888", (Estados)888, "0888"), (sent.Estado, sent.ResultCode, update.Estado, update.ResultCode));
        // The transport throws its failures to these callers' send catch, rather than giving an empty reply.
        Assert.Throws<WebException>(() => new ClienteQuaritia().DataService(nowhere.Url + "/DataService", "<x/>", "1", nowhere));
        // Even with the server up, a body that is not SOAP makes IncomingService throw rather than
        // return a reply.
        Assert.Throws<WebException>(() => new ClienteQuaritia().IncomingService(url + "/bus/IncomingService", "no SOAP", "1", Bus));
    }

    /// <summary>Records the address asked for and sends nothing.</summary>
    sealed class Unsent : IWebRequestCreate
    {
        /// <summary>
        /// A single shared instance collects every address requested through both prefixes
        /// registered below.
        /// </summary>
        public static readonly Unsent Seen = new Unsent();
        public readonly System.Collections.Generic.List<string> Urls = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Throwing WebException makes each sender fail the same way it would against an
        /// unreachable server.
        /// </summary>
        public WebRequest Create(Uri uri) { Urls.Add(uri.ToString()); throw new WebException("not sent"); }
    }

    [Fact]
    public void UnsetUrlTakesTheDefaultAddress()
    {
        // RegisterPrefix routes requests for these hosts to Unsent for the rest of the process,
        // instead of sending them over the network.
        WebRequest.RegisterPrefix("https://www.demo.example/", Unsent.Seen);
        WebRequest.RegisterPrefix("https://bus.demo.example/", Unsent.Seen);
        // A setting with no Url makes each sender fall back to its built-in default address.
        var unset = new ConnectSetting();
        var idcard = new WSIdcardIncoming().PostRequest(Sign(new WSIdcardIncoming().RequestDocumentBuilder(new IdIncoming.request_meta_id_card())), cert, unset);
        new WSBusIncoming().PostRequest(Sign(BusRequest(null)), cert, unset);
        new WSIdcardData().PostRequest(Sign(new WSIdcardData().DataStateRequestDocumentBuilder(new object[] { "t" })), cert, unset);
        new WSBusData().PostRequest(Sign(new WSBusData().DataStateRequestDocumentBuilder(new object[] { "g" })), cert, unset);
        new WSBusUpdate().PostRequest(Sign(new WSBusUpdate().CancelRequestDocumentBuilder(new object[] { "g", "r" })), cert, unset);
        // The addresses are recorded in the order of the five sends.
        Assert.Equal(new[] { "https://www.demo.example/sdk/idcard/public/IncomingService", "https://www.demo.example/sdk/idcard/public/IncomingService",
            "https://www.demo.example/sdk/idcard/public/DataService", "https://bus.demo.example/bus/public/DataService", "https://bus.demo.example/bus/public/UpdateService" }, Unsent.Seen.Urls);
        // A send stopped this way comes back as 0888, the same code an unreachable server gives.
        Assert.Equal("0888", idcard.ResultCode);
    }
}
