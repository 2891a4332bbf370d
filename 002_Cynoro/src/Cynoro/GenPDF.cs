/*
 * Builds a PDF file from an XML description using iTextSharp. Document metadata comes from the
 * first Title, Subject, Author and Creator elements, and each Page element becomes one A4 page. On
 * each page the code first places images from files, then single pages imported from other PDF
 * files, then lines of Helvetica text. When test is true it finally draws rulers every 5 points
 * along the edges. A missing image or PDF file, or a rejected page number, aborts generation with
 * an exception.
 */
using System;
using System.Xml;

namespace Cynoro
{
    public class GenPDF
    {
        public static string Version { get { return "2.0";  }  }
        public GenPDF(XmlDocument pdfXML, string filenameout,bool test)
        {
            // Any existing output file is deleted before the XML is read, so it is gone even if
            // generation fails later.
            if (filenameout == "") { throw new Exception("Informe el fichero de salida."); }
            if (System.IO.File.Exists(filenameout)) { System.IO.File.Delete(filenameout); }
            
            XmlNodeList PAGES = pdfXML.GetElementsByTagName("Page");
            if (PAGES != null)
            {

            // One Helvetica font, in Windows-1252 encoding and not embedded, is used for all text
            // and ruler labels.
            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA,iTextSharp.text.pdf.BaseFont.CP1252,iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);
            iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            // The FileStream stays open until the document is closed at the end, because the
            // writer streams pages into it.
            using (System.IO.FileStream output = new System.IO.FileStream(filenameout, System.IO.FileMode.Create))
            {
            iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, output);

            // Add meta data
            XmlNodeList Title = pdfXML.GetElementsByTagName("Title");
            // Only the first element with each name anywhere in the XML is used. A missing Creator
            // falls back to GeneradorPDF.
            if (Title[0]!=null) doc.AddTitle(Title[0].InnerText);
            XmlNodeList Subject = pdfXML.GetElementsByTagName("Subject");
            if (Subject[0]!=null) doc.AddSubject(Subject[0].InnerText);
            XmlNodeList Autor = pdfXML.GetElementsByTagName("Author");
            if (Autor[0]!=null) doc.AddAuthor(Autor[0].InnerText);
            XmlNodeList Creator = pdfXML.GetElementsByTagName("Creator");
            if (Creator[0]!=null) doc.AddCreator(Creator[0].InnerText);
            else doc.AddCreator("GeneradorPDF");

            foreach (XmlElement PAGE in PAGES)
            {       
            // Get the A4 document size
            XmlNodeList Orientacion = PAGE.GetElementsByTagName("Orientacion");
            // Horizontal gives landscape A4 (842 by 595 points). Vertical, any other value or a
            // missing Orientacion gives portrait A4 (595 by 842). The size is set before the page
            // starts, so it applies to the page about to be written.
            if (Orientacion[0]!=null)
            {
                switch (Orientacion[0].InnerText)
                {
                    case "Horizontal" :
                        doc.SetPageSize(iTextSharp.text.PageSize.A4.Rotate());
                        break;
                    case "Vertical" :
                        doc.SetPageSize(iTextSharp.text.PageSize.A4);
                        break;
                    default :
                        doc.SetPageSize(iTextSharp.text.PageSize.A4);
                        break;
                }
            }
            else
            {
                doc.SetPageSize(iTextSharp.text.PageSize.A4);                
            }

            // Page size in points, truncated to integers. Height turns top-based text Y into PDF
            // coordinates, and both values bound the test rulers.
            int width = (int)doc.PageSize.Width;
            int height = (int)doc.PageSize.Height;
                
            // Open the document for access (writing)
            doc.Open();

            // Get the direct reference to the PDF document
            iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;

            // Images are added at absolute positions measured from the bottom-left corner of the
            // page.
            XmlNodeList Images = PAGE.GetElementsByTagName("Image");
            foreach (XmlElement IMG in Images)
            {       
                string fileIMG   = IMG.GetElementsByTagName("File")[0].InnerText;
                if (fileIMG!=null && IMG.GetElementsByTagName("X")[0].InnerText!=null && IMG.GetElementsByTagName("Y")[0].InnerText!=null)
                {
                    if (!System.IO.File.Exists(fileIMG)) { throw new Exception("No se pudo encontrar el archivo " + fileIMG + "."); }

                    iTextSharp.text.Image Imagen = iTextSharp.text.Image.GetInstance(fileIMG);
                    int posx = Int32.Parse(IMG.GetElementsByTagName("X")[0].InnerText);
                    int posy = Int32.Parse(IMG.GetElementsByTagName("Y")[0].InnerText);
                    Imagen.SetAbsolutePosition(posx, posy);
                    // Scaling is applied only when both SizeX and SizeY are non-zero. Otherwise
                    // the image keeps its natural size.
                    if (IMG.GetElementsByTagName("SizeX")[0].InnerText!=null && IMG.GetElementsByTagName("SizeY")[0].InnerText!=null)
                    {
                        int sizeX = Int32.Parse(IMG.GetElementsByTagName("SizeX")[0].InnerText);
                        int sizeY = Int32.Parse(IMG.GetElementsByTagName("SizeY")[0].InnerText);
                        if (sizeX !=0 && sizeY !=0) Imagen.ScaleAbsolute(sizeX,sizeY);
                    }

                    doc.Add(Imagen);
                }
            }

            // Each PDF entry stamps one page of another file onto the current page.
            XmlNodeList PDFs = PAGE.GetElementsByTagName("PDF");
            foreach (XmlElement PDF in PDFs)
            {       
                string inputPDF   = PDF.GetElementsByTagName("File")[0].InnerText;
                if (inputPDF!=null)
                {
                    if (!System.IO.File.Exists(inputPDF)) { throw new Exception("No se pudo encontrar el archivo " + inputPDF + "."); }
                    iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(inputPDF);
                    if (reader!=null)
                    {
                        // Sheet is the page number in the source file. A value above that file's
                        // page count, or below zero, aborts generation.
                        int n = Int32.Parse(PDF.GetElementsByTagName("Sheet")[0].InnerText);
                        if (n>reader.NumberOfPages || n <0) { throw new Exception("No se pudo encontrar la página " + n.ToString() +" en el archivo " + inputPDF + "."); }
                        
                        iTextSharp.text.pdf.PdfImportedPage page = writer.GetImportedPage(reader, n);

                        int posx = 0;
                        if (PDF.GetElementsByTagName("X")[0].InnerText!=null) posx = Int32.Parse(PDF.GetElementsByTagName("X")[0].InnerText);
                        int posy = 0;
                        if (PDF.GetElementsByTagName("Y")[0].InnerText!=null) posy = Int32.Parse(PDF.GetElementsByTagName("Y")[0].InnerText);

                        // The Y offset is negated, so a positive Y moves the imported page down.
                        // For example, Y = 100 shifts it 100 points toward the bottom edge.
                        cb.AddTemplate(page, posx, - posy);
                        // The reader is released from the writer and closed once its page has been
                        // stamped, so each PDF entry opens its own reader.
                        writer.FreeReader(reader);
                        reader.Close();
                    }
                }
            }

            XmlNodeList Texts = PAGE.GetElementsByTagName("Text");
            foreach (XmlElement TXT in Texts)
            {       
                
                // index is reset for every Text element, so only the first Txt, X, Y, Size and
                // Align inside each Text element are used. Several lines need several Text
                // elements.
                int index=0;
                XmlNodeList Txts = TXT.GetElementsByTagName("Txt");
                XmlNodeList x = TXT.GetElementsByTagName("X");
                XmlNodeList y = TXT.GetElementsByTagName("Y");
                XmlNodeList Size = TXT.GetElementsByTagName("Size");
                // Txt, X, Y and Size must all be present, or the entry is skipped. Y counts from
                // the top: on portrait A4 (height 842), Y = 100 puts the baseline at 742.
                if (Txts[index]!=null && x[index]!=null && y[index]!=null && Size[index]!=null)
                {   

                    cb.BeginText();
                    cb.SetFontAndSize(bf, Int32.Parse(Size[index].InnerText));
                    XmlNodeList Align = TXT.GetElementsByTagName("Align");
                    // Align D gives right alignment, C gives centre, and any other value or no
                    // Align keeps left. X is the anchor point for that alignment.
                    int iAlign=iTextSharp.text.pdf.PdfContentByte.ALIGN_LEFT ;
                    if (Align[index]!=null)
                    {
                        switch(Align[index].InnerText)
                        {
                            case "D":
                                iAlign = iTextSharp.text.pdf.PdfContentByte.ALIGN_RIGHT;
                                break;
                            case "C":
                                iAlign = iTextSharp.text.pdf.PdfContentByte.ALIGN_CENTER;
                                break;
                        }
                    }
                    //Insert text using Align
                    cb.ShowTextAligned(iAlign, Txts[index].InnerText, Int32.Parse(x[index].InnerText), height - Int32.Parse(y[index].InnerText), 0);
                    cb.EndText();
                }
                index +=1;
            }

           // Test mode draws coordinate rulers with 4-point labels along all four edges, to help
           // position elements.
           if (test==true)
           {
           
            // Line WIDTH
            cb.SetFontAndSize(bf, 4);
            cb.SetLineWidth(0.5f);
            // h advances by 5 in the loop header and by 5 again inside, so each pass draws a long
            // labelled tick at h = 0, 10, 20 and so on, plus a short unlabelled tick at 5, 15, 25
            // and so on, on the top and bottom edges. The labels are rotated 90 degrees.
            for (int h = 0; h < width; h += 5)
            {
                cb.MoveTo(h, height - 10);
                cb.LineTo(h, height - 30);
                cb.BeginText();
                cb.ShowTextAligned(iTextSharp.text.pdf.PdfContentByte.ALIGN_LEFT,h.ToString(),h, height -10,90);
                cb.EndText();

                cb.MoveTo(h, 10);
                cb.LineTo(h, 30);
                cb.BeginText();
                cb.ShowTextAligned(iTextSharp.text.pdf.PdfContentByte.ALIGN_LEFT,h.ToString(),h, 5,90);
                cb.EndText();
                
                h +=5;
                cb.MoveTo(h, height - 10);
                cb.LineTo(h, height - 20);
                cb.MoveTo(h, 10);
                cb.LineTo(h, 20);
            }
            // The tick paths built by MoveTo and LineTo are only painted by this Stroke call.
            cb.Stroke();

            // Line HEIGHT
            cb.SetFontAndSize(bf, 4);
            // The same double step runs down the left and right edges, starting two points below
            // the top. On portrait A4, long labelled ticks fall at 840, 830 and so on, and short
            // ones at 835, 825 and so on.
            for (int v = height - 2; v > 0; v -= 5)
            {
                cb.MoveTo(10, v);
                cb.LineTo(30, v);
                cb.BeginText();
                cb.ShowTextAligned(iTextSharp.text.pdf.PdfContentByte.ALIGN_RIGHT,v.ToString(),10, height -v -2,0);
                cb.EndText();
                
                cb.MoveTo(width - 10, v);
                cb.LineTo(width - 30, v);
                cb.BeginText();
                cb.ShowTextAligned(iTextSharp.text.pdf.PdfContentByte.ALIGN_LEFT,v.ToString(),width - 10, height -v -2,0);
                cb.EndText();
                
                v -=5;
                cb.MoveTo(10, v);
                cb.LineTo(20, v);
                cb.MoveTo(width -10, v);
                cb.LineTo(width -20, v);
            }
            cb.Stroke();
           }

            // Ends the current page, so the next Page element starts on a new page with its own
            // size.
            doc.NewPage();
        }

        // Close the document
            doc.Close();
            }
            }
        }
    }
}
