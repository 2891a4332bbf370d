using System;
using System.Xml;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;



namespace DRANEBEX.Util
{
    /// <summary>
    /// Creates and checks enveloped XML signatures with X.509 certificates.
    /// </summary>
    public class XMLSign
    {
        /// <summary>
        /// Firma digital xml
        /// </summary>
        /// <param name="Doc"> Xml a firmar</param>
        /// <param name="certificado"> certificado</param>
        /// <returns>Devuelve el xml firmado.</returns> 
        public XmlDocument BuildSigned(XmlDocument Doc, X509Certificate2 certificado)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                if (Doc == null)
                    throw new ArgumentException("Doc");

                SignedXml signedXml = new SignedXml(Doc);

                // Needs a certificate that carries its private key; without one the step fails and
                // goes to the catch block.
                signedXml.SigningKey = certificado.PrivateKey;

                Reference reference = new Reference();
                // An empty Uri refers to the whole document, and the enveloped transform leaves
                // the signature element out of the digest.
                reference.Uri = "";

                // Add an enveloped transformation to the reference.
                XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();

                reference.AddTransform(env);

                signedXml.AddReference(reference);

                // Include the public key of the certificate in the assertion.
                KeyInfo keyInfo = new KeyInfo();
                X509Certificate x509 = new
                    X509Certificate(certificado);

                keyInfo.AddClause(new KeyInfoX509Data(x509));

                //Se añade la clave pública para poder verificar la firma con el método VerifyXmlFile
                keyInfo.AddClause(new RSAKeyValue((RSA)(certificado.PrivateKey)));

                signedXml.KeyInfo = keyInfo;

                signedXml.SignedInfo.CanonicalizationMethod =
                SignedXml.XmlDsigCanonicalizationUrl;
                // Append the element to the XML document.
                signedXml.ComputeSignature();

                XmlElement xmlDigitalSignature = signedXml.GetXml();
                // The signature has to be imported into the owner document before it can be added
                // as the last child of the root.
                Doc.DocumentElement.AppendChild(Doc.ImportNode(xmlDigitalSignature, true));



                doc = Doc;


            }
            catch (Exception e)
            {
                Console.WriteLine("Error al firmar petición. " + e.Message);
                throw;
            }
            return doc;
        }

        /// <summary>
        /// Firma digital xml
        /// </summary>
        /// <param name="Doc"> Xml a firmar</param>
        /// <param name="certificado"> certificado</param>
        /// <returns>Devuelve el xml firmado.</returns> 
        public string SignSaml(XmlDocument Doc, X509Certificate2 certificado)
        {
            XmlDocument doc = new XmlDocument();
            // doc is returned only on success, when it points to the caller's document, whose own
            // whitespace setting is used; a failure is rethrown.
            doc.PreserveWhitespace = true;
            try
            {
                if (Doc == null)
                    throw new ArgumentException("Doc");

                SignedXml signedXml = new SignedXml(Doc);

                // The cast throws when the private key is not an RSACryptoServiceProvider, which
                // also sends control to the catch block.
                RSACryptoServiceProvider RSAKey = (RSACryptoServiceProvider)certificado.PrivateKey;
                signedXml.SigningKey = certificado.PrivateKey;

                Reference reference = new Reference();
                reference.Uri = "";

                // Add an enveloped transformation to the reference.
                XmlDsigEnvelopedSignatureTransform env = new
                XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);

                signedXml.AddReference(reference);

                // Include the public key of the certificate in the assertion.
                KeyInfo keyInfo = new KeyInfo();
                X509Certificate x509 = new
                X509Certificate(certificado);

                keyInfo.AddClause(new KeyInfoX509Data(x509));

                //Se añade la clave pública para poder verificar la firma con el método VerifyXmlFile
                keyInfo.AddClause(new RSAKeyValue((RSA)(certificado.PrivateKey)));

                signedXml.KeyInfo = keyInfo;

                signedXml.SignedInfo.CanonicalizationMethod =
                SignedXml.XmlDsigCanonicalizationUrl;
                // Append the element to the XML document.
                signedXml.ComputeSignature();

                XmlElement xmlDigitalSignature = signedXml.GetXml();
                Doc.DocumentElement.AppendChild(Doc.ImportNode(xmlDigitalSignature, true));



                doc = Doc;


            }
            catch (Exception e)
            {
                Console.WriteLine("Error al firmar SAML. " + e.Message);
                throw;
            }
            return doc.OuterXml;
        }

        /// <summary>
         /// Comprueba si el documento recibido por parámetro está firmado. 
         /// En caso de estar firmado comprueba si la firma es correcta. 
         /// En caso de no estar firmado informa al usuario.
         /// </summary>
         /// <param name="Doc">Documento xml a comprobar.</param>
         /// <returns>Resultado tipo bool</returns>
        private bool VerifyXmlSigned(XmlDocument Doc)
        {
            byte[] byteCert = Convert.FromBase64String("MIIE2zCCAsMCBARLsqowDQYJKoZIhvcNAQEFBQAwMTELMAkGA1UEBhMCRVMxEDAOBgNVBAoTB0xvZ2FsdHkxEDAOBgNVBAMTB0xvZ2FsdHkwIBcNMTAwNjI5MTUyMDQwWhgPMjA5OTA3MjgyMjAwMDBaMDExCzAJBgNVBAYTAkVTMRAwDgYDVQQKEwdMb2dhbHR5MRAwDgYDVQQDEwdMb2dhbHR5MIICIjANBgkqhkiG9w0BAQEFAAOCAg8AMIICCgKCAgEAt/+irEBVVxrNVNI4+mSn2aJMY2FhGnvJM2qWMFG+wAZ28azwHwejE5lC4PrZrmwlEiyXrzf02Ed9VZE8Bc8RRqr7ZH5lvWs4/GeCTh+zZ9ReDMEQVdH61rfA+42PzBmbm1h4Zu/oPmR95yT+jHtlrdSeUXJFVcDDKcNikKlx6ChfyBoDL7BJAgl1fu7H5T3H5p9LWHaPfVSP/FHPzLEWQARvNNxwrAFe/UjJm/vfxzmJXpEIS2vl3yTiQNV2dTpiOY6qnpyeyfteFwZlUdMsD2cFWbzufGu4EQT+LvX4yaE/J8cOgktooz2Fjf3t1fna9m0rnsbqqv9aP94YHiMBoqnC0CtMxvKS0BBOZHFZUSKngA/HAutulhuaaxt4rA2kt82zsS2wLq12KZCN2kgnlF0vEq6QLr0BAOUhUrJMgoJjA9ua5zSGTFq4d9uKFIMoHheIarkiIaHO+48UUC6/QzoZOVAEgvxvnCVNxVqAFmYltymWcGbF9ZzcH/Nth6qPxLWmIkNFmK0tlPmwEDwB8IfgZ6eiuxS2sf36i+BcRx2qVkUgYfJWobnra2qzzlaDno4VtvcCzrcw4Wwv8LPOvQjevmGB6ifU9S7ibH5/KUyJc4oeyWX4XQEkI/lSInPomYCKv6Uxq2RsoiOgusbfbk0SSdtWoBL7t3dd8mwYbGECAwEAATANBgkqhkiG9w0BAQUFAAOCAgEABcx7f3J8pKZCO/FsCh2UDPmMDvuadSwDnUHt8/2RST2FFtaeJKHeUicb5uEziC7MrBizKs9+i6QfZR21S07nGEXYMQ1x8KGZfdwEKkNYzhXO/vb4v5D/1+mAhOiWukcH67u6udJq9hnI48HnJiBfiHuSM3LMJ+cBXIyGvkh2sjdf/8XPEW7adMIQoDCI1vkJ9u0o1DlySa8CUwG6Mx8cdbmXSq6Il1rBK/4QGN2JCdOWpQla3QdbBNo+fWTpH8+UK/iICin+e+JtcVnyqccGvNpJKTYHlmh3d7nngvmB8toRA8YdclParZZydjkigapMDOu+2WHFAWxYK61Hx9KhF5lLeJjsJDAP21UHwbuqj8wpWoNGEGQ+P6/DDqX4w/GojYEuJwKhxyZXre5pQzioAznGwwJN1RHAhnSyuAB4aYj/btB5iYRu+OY+VRNsqw7seMTuXZiv6HEvCWw7ogs38LJCKQLMHnroG3UJ2jGiPrKYjDehMkhdoImaCuRBNjIhCZBovV5eye0JYUGMu7cUjBaOdoy22ywzBTdSP7cPFzoj8oEXvrZYA83DzehxFCqHmbWNhEw+Unl/kJG0ti+yyxh1lGb4AkhCYS8N4ZNn5E3TnwrYTdCNlUR0Oaknd7p2adKQ94FqLWCTEuTGjC0OtTPny9ektzG3DNU7m+feBxI=");

            if (Doc == null)
                throw new ArgumentException("Doc");

            //Cargamos el certificado desde un string.
            X509Certificate2 toVerifyCert = new X509Certificate2(byteCert);

            //Creamos el objeto SignedXml
            SignedXml signedXml = new SignedXml(Doc);

            //Obtemos el nodo que contiene la firma
            XmlNodeList signatureNodeList = Doc.GetElementsByTagName("Signature");

            //Lanzamos excepción en caso de no tener firma digital
            if (signatureNodeList.Count <= 0)
            {
                throw new CryptographicException("Verification failed: No Signature was found in the document.");
            }
            else if (signatureNodeList.Count >= 2)
            {
                throw new CryptographicException("Verification failed: More that one signature was found for the document.");
            }

            signedXml.LoadXml((XmlElement)signatureNodeList[0]);

            //Devolvemos el resultado de la verificación de la firma.
            return signedXml.CheckSignature(toVerifyCert, true);
        }
    }
}
