/*
 * Combines several .docx documents into one with OpenXmlPowerTools' DocumentBuilder. Each Add
 * queues a file or stream as a Source. When a page break is requested, everything queued so far is
 * first built into one document, a paragraph holding a page break is appended, and that single
 * document replaces the queue. Finish builds the queue into the output and empties it, so the same
 * instance can start another merge.
 */
using System;
using System.Collections.Generic;
using System.IO;
using OpenXmlPowerTools;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;


namespace Cynoro.OpenXmlPowerTools.Handler
{
    public class Merge
    {
        public static string Version { get { return "2.0";  }  }

        /// <summary>
        /// Sources in merge order, shared by Add, InsertPageBreak and Finish.
        /// </summary>
        private List<Source> sources = new List<Source>();

        public void Init()
        {
            if (sources != null)  sources.Clear();
        }

        public void Add(string docxFilename, bool insertNewPage, bool keepSections)
        {
            // The break goes after the documents already queued and before this one.
            if (insertNewPage) InsertPageBreak(keepSections);
            sources.Add(new Source(docxFilename, keepSections));
        }

        public void Add(string docxFilename, bool insertNewPage)
        {
            Add(docxFilename, insertNewPage, true);
        }

        public void Add(Stream docxStream, bool insertNewPage, bool keepSections)
        {
            if (insertNewPage) InsertPageBreak(keepSections);
            // The caller's stream is copied from its current position into a separate buffer,
            // which the queued document then uses.
            var memoryStreamDoc = new MemoryStream();
            docxStream.CopyTo(memoryStreamDoc);
            sources.Add(new Source(new WmlDocument("name.docx", memoryStreamDoc), keepSections));
        }
        
        public void Add(Stream docxStream, bool insertNewPage)
        {
            Add(docxStream, insertNewPage, true);
        }

        public void Finish(Stream docxStream)
        {
            WmlDocument mergedDocument = DocumentBuilder.BuildDocument(sources);
            mergedDocument.WriteByteArray(docxStream);
            sources.Clear();
        }

        public void Finish(string docxFilename)
        {
            WmlDocument mergedDocument = DocumentBuilder.BuildDocument(sources);
            mergedDocument.SaveAs(docxFilename);
            sources.Clear();
        }

        private void InsertPageBreak(bool keepSections)
        {
            WmlDocument mergedDocument = DocumentBuilder.BuildDocument(sources);
            MemoryStream mergedDocumentStream = new MemoryStream();
            mergedDocument.WriteByteArray(mergedDocumentStream);
            WordprocessingDocument wDoc = WordprocessingDocument.Open(mergedDocumentStream, true);
            Body body = wDoc.MainDocumentPart.Document.Body; 
            body.AppendChild(new Paragraph(new Run(new Break() { Type = BreakValues.Page })));
            wDoc.MainDocumentPart.Document.Save();
            wDoc.Close();
            sources.Clear();
            // The combined document re-enters the queue with the keepSections value of the current
            // Add call, not the values of the documents it absorbed.
            sources.Add(new Source(new WmlDocument("name.docx", mergedDocumentStream), keepSections));
        }
    }
}
