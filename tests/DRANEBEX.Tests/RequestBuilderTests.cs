/*
 * Checks that the client's request builders produce XML documents with the expected root element,
 * namespace and child order. AssertDocument reparses each document's OuterXml into LINQ to XML and
 * compares the root's direct children as "localname=value" strings in order. The bus incoming test
 * builds its request from generated metadata objects and reads the nested values back through
 * their own namespaces. The update and idcard builders take positional object arrays, and the
 * position of each item decides which child it becomes and where.
 */
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using DRANEBEX.Client;
using DRANEBEX.es.quaritia.bus.incomingService;
using Xunit;
using IdcardMeta = DRANEBEX.es.quaritia.idcard.incomingService.request_meta_id_card;

public class RequestBuilderTests
{
    /// <summary>The root's name in its namespace and its children as "name=value", in document order.</summary>
    internal static void AssertDocument(XmlDocument doc, XNamespace ns, string root, params string[] children)
    {
        // Parsing the serialized text rather than walking the XmlDocument checks the namespaces as
        // they would actually be sent.
        XElement x = XDocument.Parse(doc.OuterXml).Root;
        Assert.Equal(ns + root, x.Name);
        Assert.All(x.Elements(), e => Assert.Equal(ns, e.Name.Namespace));
        // Only direct children are compared, and e.Value joins all descendant text, so an element
        // with no content shows as "name=".
        Assert.Equal(children, x.Elements().Select(e => e.Name.LocalName + "=" + e.Value));
    }

    [Fact]
    public void WSBusIncomingRequest()
    {
        XNamespace core = "urn:quaritia:schemas:core:1.0", meta = "urn:quaritia:schemas:request:meta:1.0",
            process = "urn:quaritia:schemas:process:meta:1.0", identity = "urn:quaritia:schemas:core:identity:1.0";
        // The assertions below require exactly one userdefined element, carrying the builder's own
        // name and value, so this caller-supplied entry must not appear in the output.
        var requestMeta = new request_meta { service = "SIGN", externalId = "ext-1", userdefined = new[] { new userdefined { name = "mine", Value = "x" } } };
        var processMeta = new process_meta { subject = "Contrato", Item = new receivers { receiver = new[] { new receiver { receiverid = 7 } } } };

        // An empty binarycontents still has to appear as the third child of the request.
        XElement x = XDocument.Parse(WSBusIncoming.RequestDocumentBuilder(requestMeta, processMeta, new binarycontents()).OuterXml).Root;

        Assert.Equal(core + "request", x.Name);
        // The three wrappers sit in the core namespace, but their inner fields use other
        // namespaces, so those fields are found with Descendants.
        Assert.Equal(new[] { core + "request_meta", core + "process_meta", core + "binarycontents" }, x.Elements().Select(e => e.Name));
        Assert.Equal("SIGN", x.Descendants(meta + "service").Single().Value);
        Assert.Equal("ext-1", x.Descendants(meta + "externalId").Single().Value);
        XElement userdefined = x.Descendants(meta + "userdefined").Single();
        Assert.Equal("ALTALIA_SDK_CSHARP", (string)userdefined.Attribute("name"));
        Assert.Equal("1_1", userdefined.Value);
        Assert.Equal("Contrato", x.Descendants(process + "subject").Single().Value);
        // The integer receiverid is expected as the attribute "receiver-id", in the identity
        // namespace.
        Assert.Equal("7", (string)x.Descendants(identity + "receiver").Single().Attribute("receiver-id"));
    }

    [Fact]
    public void WSBusUpdateRequests()
    {
        XNamespace ns = "urn:quaritia:schemas:core:update:1.0";
        var update = new WSBusUpdate();

        // The first array item becomes guid and the second becomes the reason element, in that
        // order.
        AssertDocument(update.CancelRequestDocumentBuilder(new object[] { "g-1", "motivo" }), ns, "cancel_request", "guid=g-1", "cancel_reason=motivo");
        AssertDocument(update.DeleteRequestDocumentBuilder(new object[] { "g-1", "motivo" }), ns, "delete_request", "guid=g-1", "delete_reason=motivo");
        AssertDocument(update.SendReminderRequestDocumentBuilder(new object[] { "g-1", "u-1", 3 }), ns, "send_reminder_request", "guid=g-1", "uuid=u-1", "ruleid=3");
        // Both children are named guid, so only their order tells them apart.
        AssertDocument(update.UpdateReceiverRequestDocumentBuilder(new object[] { "g-1", "g-2" }), ns, "update_receiver_request", "guid=g-1", "guid=g-2");
    }

    [Fact]
    public void WSIdcardIncomingRequest()
    {
        // An empty metadata object still yields its one child element, with no text.
        AssertDocument(new WSIdcardIncoming().RequestDocumentBuilder(new IdcardMeta()), "urn:quaritia:schemas:core:idcard:1.0", "request", "request_meta_id_card=");
    }

    [Fact]
    public void WSIdcardDataRequests()
    {
        XNamespace ns = "urn:quaritia:schemas:core:idcard:data:1.0";
        var data = new WSIdcardData();

        AssertDocument(data.TokenByExternalIdDocumentBuilder(new object[] { "ext-1" }), ns, "token_by_external_id_request", "externalId=ext-1");
        AssertDocument(data.ImagesRequestDocumentBuilder(new object[] { "t-1" }), ns, "idcard_images_request", "tokenId=t-1");
        // The bool is expected in lowercase XML form, "true", not .NET's "True".
        AssertDocument(data.DataGetDownloadIdcardAttachmentTokenBuilder(new object[] { "t-1", "img-1", true }), ns, "download_idcard_request", "tokenId=t-1", "imageId=img-1", "retrieveIcarImages=true");
        AssertDocument(data.DataStateRequestDocumentBuilder(new object[] { "t-1" }), ns, "idcard_data_state_request", "tokenId=t-1");
    }
}
