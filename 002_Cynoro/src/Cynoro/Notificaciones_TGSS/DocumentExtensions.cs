/*
 * Converts XML between the LINQ to XML XDocument model and the DOM XmlDocument model in both
 * directions, passing each through a reader rather than reparsing text.
 */
using System.Xml;
using System.Xml.Linq;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using Cynoro.SingDocument;


namespace Cynoro.Notificaciones_TGSS
{
    public static class DocumentExtensions
    {
        public static XmlDocument ToXmlDocument(this XDocument xDocument)
        {
            var xmlDocument = new XmlDocument();
            using (var xmlReader = xDocument.CreateReader())
            {
                xmlDocument.Load(xmlReader);
            }
            return xmlDocument;
        }

        public static XDocument ToXDocument(this XmlDocument xmlDocument)
        {
            using (var nodeReader = new XmlNodeReader(xmlDocument))
            {
                // This skips the declaration, comments and processing instructions ahead of the
                // root, so they are not carried into the result.
                nodeReader.MoveToContent();
                return XDocument.Load(nodeReader);
            }
        }
    }    
}
