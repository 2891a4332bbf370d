/*
 * Tests SAML login assertions and XML document signing with a PFX key from the test output folder.
 * TestCert.Verifies reloads the text, takes the single XML-DSig Signature element and checks it
 * against the certificate; Single throws if there are none or several. Login picks a SamlDoc
 * method by name, and each theory row states the attributes its signed assertion must carry. The
 * last test shows that an edited copy no longer verifies and that a certificate with no private
 * key makes signing throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;
using DRANEBEX.Client;
using DRANEBEX.Entities;
using DRANEBEX.Util;
using Xunit;

public static class TestCert
{
    public static X509Certificate2 Load() =>
        new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "signer.pfx"), "test", X509KeyStorageFlags.Exportable);

    /// <summary>Checks the one enveloped signature of the document text against the certificate's key.</summary>
    public static bool Verifies(string xml, X509Certificate2 cert)
    {
        // Keeping whitespace nodes means the canonicalized content matches what was signed;
        // dropping them could change the digest and make a valid signature fail.
        var doc = new XmlDocument { PreserveWhitespace = true };
        doc.LoadXml(xml);
        var signed = new SignedXml(doc);
        signed.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).Cast<XmlNode>().Single());
        // Passing true checks only the signature value against the certificate's public key,
        // without building a chain, so the test certificate need not be trusted.
        return signed.CheckSignature(cert, true);
    }
}

public class SigningTests
{
    static readonly XNamespace Saml = "urn:oasis:names:tc:SAML:2.0:assertion";
    readonly X509Certificate2 cert = TestCert.Load();
    /// <summary>
    /// The same list is passed to the agent and authorize logins and compared with the acl
    /// attribute values, order included.
    /// </summary>
    readonly List<string> acls = new List<string> { "acl-1", "acl-2" };

    string Login(string method, SamlSessionConfiguration cfg)
    {
        var saml = new SamlDoc();
        switch (method)
        {
            // Every call uses the fixed guid "g-1" and uuid "u-1", which the theory rows expect
            // back.
            case "ReceiverNodeLogin": return saml.ReceiverNodeLogin("g-1", cfg, cert);
            case "ReceiverSignatureLogin": return saml.ReceiverSignatureLogin("g-1", "u-1", cfg, cert);
            case "ReceiverSignatureLoginRule": return saml.ReceiverSignatureLogin("g-1", "u-1", 2, cfg, cert);
            case "ReceiverInboxLogin": return saml.ReceiverInboxLogin("u-1", cfg, cert);
            case "AgentInboxLogin": return saml.AgentInboxLogin(acls, cfg, cert);
            case "AuthorizeInboxLogin": return saml.AuthorizeInboxLogin(acls, cfg, cert);
            // The default branch serves "DocumentViewerLogin" and any other name.
            default: return saml.DocumentViewerLogin("g-1", 2, cfg, cert);
        }
    }

    /// <summary>
    /// The columns are: the method, the expected login_type, whether document_guid "g-1" must
    /// appear, the expected NameID text (empty when no user is named), and whether the acl values
    /// must appear.
    /// </summary>
    [Theory]
    [InlineData("ReceiverNodeLogin", "NODE", true, "", false)]
    [InlineData("ReceiverSignatureLogin", "USER", true, "u-1", false)]
    [InlineData("ReceiverSignatureLoginRule", "USER", true, "u-1", false)]
    [InlineData("ReceiverInboxLogin", "INBOX_RECEIVER", false, "u-1", false)]
    [InlineData("AgentInboxLogin", "INBOX_AGENT", false, "", true)]
    [InlineData("AuthorizeInboxLogin", "INBOX_AUTHORIZER", false, "", true)]
    [InlineData("DocumentViewerLogin", "DOC_VIEWER", true, "", false)]
    public void EachLoginGivesASignedAssertionWithItsAttributes(string method, string loginType, bool hasGuid, string uuid, bool hasAcls)
    {
        // The "&" in Locale checks that the value is escaped in the XML and reads back unchanged.
        var cfg = new SamlSessionConfiguration { Issuer = "https://node.example", BrowserFrames = true, Locale = "es & en" };
        string xml = Login(method, cfg);

        Assert.True(TestCert.Verifies(xml, cert));
        var assertion = XDocument.Parse(xml).Root;
        // Attributes are matched by their full Name URI and their values are trimmed; a missing
        // attribute gives an empty sequence.
        Func<string, IEnumerable<string>> values = name => assertion.Descendants(Saml + "Attribute")
            .Where(a => (string)a.Attribute("Name") == "urn:quaritia:schemas:core:1.0:attributes:" + name).Select(a => a.Value.Trim());
        Assert.Equal(Saml + "Assertion", assertion.Name);
        Assert.Equal(new[] { loginType }, values("login_type"));
        Assert.Equal(hasGuid ? new[] { "g-1" } : new string[0], values("document_guid"));
        Assert.Equal(hasAcls ? acls : new List<string>(), values("acl"));
        // BrowserFrames = true is expected as "1".
        Assert.Equal(new[] { "1" }, values("browser_frames"));
        Assert.Equal(new[] { "es & en" }, values("locale"));
        Assert.Equal(uuid, assertion.Descendants(Saml + "NameID").Single().Value);
        Assert.Equal("https://node.example", assertion.Element(Saml + "Issuer").Value);
        Assert.Equal("https://node.example", assertion.Descendants(Saml + "Audience").Single().Value);
        var conditions = assertion.Element(Saml + "Conditions");
        TimeSpan window = DateTimeOffset.Parse((string)conditions.Attribute("NotOnOrAfter")) - DateTimeOffset.Parse((string)conditions.Attribute("NotBefore"));
        // NotBefore to NotOnOrAfter must span 30 minutes, and the range allows up to one extra
        // second.
        Assert.InRange(window.TotalSeconds, 1800, 1801);
    }

    [Fact]
    public void BuildSignedVerifiesAChangedCopyDoesNotAndNoKeyThrows()
    {
        XmlDocument signed = new XMLSign().BuildSigned(new WSBusUpdate().CancelRequestDocumentBuilder(new object[] { "g-1", "motivo" }), cert);

        Assert.True(TestCert.Verifies(signed.OuterXml, cert));
        // Changing the text g-1 to g-2 in the signed document must break verification, because the
        // signature covers the request's content.
        Assert.False(TestCert.Verifies(signed.OuterXml.Replace(">g-1<", ">g-2<"), cert));
        // A certificate rebuilt from RawData holds only the public part, with no private key.
        var publicOnly = new X509Certificate2(cert.RawData);
        Assert.Throws<CryptographicException>(() => new XMLSign().BuildSigned(new WSBusUpdate().CancelRequestDocumentBuilder(new object[] { "g-1", "motivo" }), publicOnly));
        Assert.Throws<CryptographicException>(() => new SamlDoc().ReceiverNodeLogin("g-1", new SamlSessionConfiguration(), publicOnly));
    }
}
