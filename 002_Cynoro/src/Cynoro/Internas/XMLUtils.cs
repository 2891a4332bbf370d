using System;
using System.Xml;
using System.IO;

namespace
Cynoro.Internas
{
    static class XMLUtils
    {
        /// Returns a string representation of an Xml Document 
        ///     The given document.
        ///	A new string representing the xml document
        public static String getXMLAsString(XmlDocument myxml)
        {
            System.IO.StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            myxml.WriteTo(xw);
            return sw.ToString();
        }

        /// Creates and appends a node with the specified name and namespace in the given document.
        ///     The document to create the node.
        ///     The name of the node to be created.
        ///     The namespace of the node to be created.
        ///     The node where the new node would be attached.
        ///		The new xmlnode created
        public static XmlElement createNodeIn(XmlDocument document, String nodeName, String nameSpace, XmlElement rootNode)
        {

            // The element is created without a prefix, so it takes the default namespace form of
            // nameSpace.
            XmlElement newElem = document.CreateElement(nodeName, nameSpace);
            rootNode.AppendChild(newElem);
            return newElem;
        }

        /// Creates and appends a node with the specified name and namespace in the given document.
        ///     The prefix to give to the node to be created.
        ///     The document to create the node.
        ///     The name of the node to be created.
        ///     The namespace of the node to be created.
        ///     The node where the new node would be attached.
        ///		The new xmlnode created
        public static XmlElement createNodeIn(string prefix, XmlDocument document, String nodeName, String nameSpace, XmlElement rootNode)
        {

            // Same as the overload above, but the element is written with the given prefix bound
            // to nameSpace.
            XmlElement newElem = document.CreateElement(prefix, nodeName, nameSpace);
            rootNode.AppendChild(newElem);
            return newElem;
        }
    }
}
