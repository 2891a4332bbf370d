/*
 * Checks the data-service request builders and the conversion of replies. The builders take guids
 * as plain object arrays, as strings or as generated guid objects. Each must emit a root in the
 * data namespace whose children repeat the inputs in order. The second test deserializes a SOAP
 * envelope into a generated response type and then finds its Items by their choice enum.
 */
using System.Xml;
using System.Xml.Linq;
using DRANEBEX.Client;
using DRANEBEX.Util;
using DRANEBEX.es.quaritia.bus.dataService;
using Xunit;

public class WSBusDataTests
{
    static readonly XNamespace Ns = "urn:quaritia:schemas:core:data:1.0";

    /// <summary>
    /// Forwards to the shared helper, with the namespace fixed to the data one.
    /// </summary>
    static void AssertDocument(XmlDocument doc, string root, params string[] children) =>
        RequestBuilderTests.AssertDocument(doc, Ns, root, children);

    [Fact]
    public void WSBusDataRequests()
    {
        var data = new WSBusData();
        object[] guids = { "g-1", "g-2" };
        // The binary-request builders take generated guid objects, and each Value becomes a guid
        // element's text.
        guid[] typed = { new guid { Value = "g-1" }, new guid { Value = "g-2" } };

        AssertDocument(data.DataStateRequestDocumentBuilder(guids), "data_state_request", "guid=g-1", "guid=g-2");
        // The three positional items become fileId, guid and ruleId, in that order.
        AssertDocument(data.DataGetDownloadAttachmentTokenBuilder(new object[] { "f-1", "g-1", "r-1" }), "download_request", "fileId=f-1", "guid=g-1", "ruleId=r-1");
        AssertDocument(data.DataGetDownloadBiometricImageTokenBuilder(guids), "download_biometric_image_request", "guid=g-1", "guid=g-2");
        AssertDocument(data.DataCertificateRequestDocumentBuilder(guids), "data_certificate_request", "guid=g-1", "guid=g-2");
        // This builder takes a string array instead of an object array.
        AssertDocument(data.DeliveryNoteRequestDocumentBuilder(new[] { "g-1", "g-2" }), "delivery_note_request", "guid=g-1", "guid=g-2");
        AssertDocument(data.DataNoticeReportRequestDocumentBuilder(guids), "data_notice_report_request", "guid=g-1", "guid=g-2");
        AssertDocument(data.DataReceiverCertificateRequestDocumentBuilder(guids), "data_receiver_certificate_request", "guid=g-1", "guid=g-2");
        AssertDocument(data.SignedBinaryRequestDocumentBuilder(typed), "signed_binary_request", "guid=g-1", "guid=g-2");
        AssertDocument(data.StampedBinaryRequestDocumentBuilder(typed), "stamped_binary_request", "guid=g-1", "guid=g-2");
        AssertDocument(data.StampedBinaryPackRequestDocumentBuilder(typed), "stamped_binary_pack_request", "guid=g-1", "guid=g-2");
        AssertDocument(data.DataStateExternalIdRequestDocumentBuilder(new object[] { "ext-1" }), "data_state_externalId_request", "externalId=ext-1");
    }

    [Fact]
    public void ConvertedReplyItemsAreFoundByTheirChoice()
    {
        // The response uses the data namespace as its default and holds main followed by an empty
        // receiver_certificates.
        string soap = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
            + "<data_receiver_certificate_response xmlns=\"urn:quaritia:schemas:core:data:1.0\"><main>0000</main><receiver_certificates/></data_receiver_certificate_response>"
            + "</soap:Body></soap:Envelope>";

        // The instance passed in selects the type to deserialize into; the result comes back as
        // object and needs the cast.
        var reply = (data_receiver_certificate_response)new WSBusData().ConvertDataResponse(soap, new data_receiver_certificate_response());
        var choices = new DataServiceChoiceSerializer();

        // For main, the item's string value is returned.
        Assert.Equal("0000", choices.ObtainItems(ItemsChoiceType10.main, reply));
        // ObtainItems2 must return the very item object, not a copy; Items[1] is
        // receiver_certificates by element order.
        Assert.Same(reply.Items[1], choices.ObtainItems2(ItemsChoiceType10.receiver_certificates, reply));
    }
}
