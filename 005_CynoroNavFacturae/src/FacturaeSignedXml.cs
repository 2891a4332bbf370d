using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Cynoro.Nav.Facturae
{
    /// <summary>
    /// Clase para la firma de documentos FacturaE basada en el paso de datos de las propiedades por valor
    /// </summary>
    internal class FacturaeSignedXml : SignedXml
    {
        /// <summary>
        /// Las propiedades a añadir a la firma
        /// </summary>
        private MITyC.QualifyingPropertiesType qualifyingProperties;

        /// <summary>
        /// La lista de namespaces a añadir al documento firmado
        /// </summary>
        private List<XmlAttribute> nsList = new List<XmlAttribute>();

        /// <summary>
        /// Copies the prefixed xmlns declarations from the root element, so that rebuilt fragments
        /// are canonicalized with the same namespace context they have in the document.
        /// </summary>
        public FacturaeSignedXml(XmlDocument xmlDocument)
            : base(xmlDocument)
        {

            //Se añaden estos namespaces al xml así como aquellos que cuelgan del mismo documento
            //sin estos namespaces no puede validar correctamente la firma según el formato FacturaE
            foreach (XmlAttribute attr in xmlDocument.DocumentElement.Attributes)
            {
                // Only prefixed declarations contain "xmlns:". A default xmlns on the root is not
                // copied.
                if (attr.Name.Contains("xmlns:"))
                {
                    nsList.Add(attr);
                }
            }

        }

        /// <summary>
        /// Acceso a las propiedades FacturaE para la firma
        /// </summary>
        public MITyC.QualifyingPropertiesType QualifyingProperties
        {
            get { return qualifyingProperties; }
            set { qualifyingProperties = value; }
        }

        /// <summary>
        /// Método implementado para obtener los datos adecuados del Id dentro del documento firmado
        /// </summary>
        /// <remarks>Puesto que estamos ante una firma amparada por la Política de Firma de FacturaE,
        /// es obligatorio que el Documento XML esté incorporado en el documento de firma, no detached.
        /// Por consiguiente sólo son posibles referencias a algún elemento del propio documento.
        /// Como en uno de estos se deben incorporar propiedades de firma, éstas no se pueden convertir a XML correctamente,
        /// puesto que pierden la referencia a los namespaces que cuelgan de los nodos superiores, tanto en la generación facturae
        /// como en la firma correspondiente, y por consiguiente lo que se obtiene con GetXml() no es correcto.
        /// Sí lo es, sin embargo, obtener las propiedades mediante Serialize(), presentando las etiquetas correspondientes de
        /// ds:Object, que son ignoradas por el objeto SignedXml,
        /// Para evitar este problema sólo es necesario añadir en el propio constructor de FacturaeSignedXml
        /// los namespaces de los padres que aparecen en el XML, y en este método recargado añadirlos antes de
        /// devolver los datos.
        /// </remarks>
        public override XmlElement GetIdElement(XmlDocument doc, string idValue)
        {
            if (idValue.Equals(qualifyingProperties.SignedProperties.Id))
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.PreserveWhitespace = true;
                // Serialize gives the properties with their own namespaces. They are then combined
                // with the namespaces of the root element.
                xmlDocument.LoadXml(qualifyingProperties.Serialize());
                AddNamespaces(xmlDocument.DocumentElement);
                return base.GetIdElement(xmlDocument, idValue);
            }
            else
            {
                //No obstante también se han obtenido problemas con el KeyInfo en determinadas ocasiones, en las cuales el Key suele ser un RSA.
                //Se ha detectado que en este caso hay que indicar que la sintaxis del KeyInfo es "de libro" y proporcionarla tal cual.
                //Los nodos de texto no se consideran nodos
                if (idValue.Equals(this.KeyInfo.Id))
                {
                    // Requires KeyInfo to be set. A null KeyInfo throws on any Id other than
                    // SignedProperties.
                    return GetKeyInfoElement();
                }
            }

            // Any other Id is searched for in the signed document as usual.
            return base.GetIdElement(doc, idValue);
        }

        /// <summary>
        /// Añadir el KeyInfo
        /// </summary>
        /// <returns></returns>
        private XmlElement GetKeyInfoElement()
        {
            //Ojo al PreserveWhitespace
            XmlDocument xmlDocument = new XmlDocument();
            // Whitespace is kept so that the rebuilt KeyInfo is canonicalized exactly as it was
            // built.
            xmlDocument.PreserveWhitespace = true;
            return GetKeyInfoElement(xmlDocument);
        }

        private XmlElement GetKeyInfoElement(XmlDocument xmlDocument)
        {
            //Nombre elemento raíz
            XmlElement ki = xmlDocument.CreateElement("KeyInfo", XmlDsigNamespaceUrl);

            //Se añaden los namespaces
            AddNamespaces(ki);

            if (!string.IsNullOrEmpty(this.KeyInfo.Id))
                ki.SetAttribute("Id", this.KeyInfo.Id);

            //Se ha detectado que hay que añadir los namespaces.
            //Para ello hay que duplicar los nodos, ya que el fallo de la lógica interna de .NET
            //no la hace factible de otra manera
            foreach (KeyInfoClause clause in this.KeyInfo)
            {
                XmlNode currNode = clause.GetXml();
                CopyNodes(xmlDocument, ki, currNode);
            }

            return ki;
        }

        /// <summary>
        /// Copia nodos y sus namespaces
        /// </summary>
        /// <param name="xmlDocument"></param>
        /// <param name="parent"></param>
        /// <param name="currNode"></param>
        private void CopyNodes(XmlDocument xmlDocument, XmlNode parent, XmlNode currNode)
        {
            // Creates every copied node in the XmlDsig namespace, whatever namespace the source
            // node had.
            XmlNode childNode = xmlDocument.CreateNode(currNode.NodeType, currNode.Name, XmlDsigNamespaceUrl);

            if (currNode.HasChildNodes)
            {
                XmlNodeList childNodes = currNode.ChildNodes;
                for (int i = 0; i < childNodes.Count; i++)
                {
                    CopyNodes(xmlDocument, childNode, childNodes[i]);
                }
            }
            else
                childNode.InnerText = currNode.InnerText;

            parent.AppendChild(childNode);
        }



        /// <summary>
        /// Añade los namespaces al elemento pasado como parámetro
        /// </summary>
        /// <param name="element"></param>
        private void AddNamespaces(XmlElement element)
        {
            foreach (XmlAttribute attr in nsList)
            {
                // A namespace that is already declared is overwritten with the value from the
                // root.
                element.SetAttribute(attr.Name, attr.Value);
            }
        }

    }
}
