/*
 * Serializes a request object to an XmlDocument with XmlSerializer, which the service clients then
 * sign and send.
 */
using DRANEBEX.Entities;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace DRANEBEX.Client
{
    public class XMLQuaritia
    {
        /// <summary>
        /// The runtime type of the argument chooses the serializer. The output has no XML
        /// declaration, carries xsi, xsd and soap prefixes, and uses xmldsig as its default
        /// namespace. Any exception, including a null argument failing in GetType, is logged and
        /// the empty document is returned.
        /// </summary>
        public XmlDocument DataToXmlDoc(object peticion)
        {
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                var xmlWriterSettings = new XmlWriterSettings { OmitXmlDeclaration = true };
                var ns = new XmlSerializerNamespaces();
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                ns.Add("xsd", "http://www.w3.org/2001/XMLSchema");
                ns.Add("soap", "http://schemas.xmlsoap.org/soap/envelope/");
                ns.Add("", "http://www.w3.org/2000/09/xmldsig#");

                Type objectType = peticion.GetType();
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(objectType);
                MemoryStream stream = new MemoryStream();

                XmlWriter writerDoc = XmlWriter.Create(stream, xmlWriterSettings);

                serializer.Serialize(writerDoc, peticion, ns);
                stream.Flush();

                // Rewinding is needed because the writer leaves the stream positioned at its end.
                stream.Position = 0;
                xmlDoc.Load(stream);

            }

            catch (Exception e)
            {
                Console.WriteLine("Error al realizar el envío. " + e.Message);
            }

            return xmlDoc;
        }

    }
}
