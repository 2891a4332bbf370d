/*
 * Wraps Word automation tasks. Protect and UnProtect each start their own Word instance, open a
 * file by path and switch its window to print layout. They change form-field protection only when
 * the current state calls for it, then save, close the document if it opened and quit Word in
 * finally. WaitForDocument hands a caller's document to the Dynamics NAV integration WordHandler,
 * copies back its change and close flags, and logs failures when LogEventos reports logging as
 * active. addTextShape works on a document the caller already has open, adding grey diagonal
 * text-effect watermarks to the first section's headers and returning any error as a string.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Cynoro.Internas;

namespace Cynoro.Word
{
    using Word = Microsoft.Office.Interop.Word;

    public class WordHandler
    {
        /// <summary>
        /// Hard-coded version string; it does not read the assembly's version.
        /// </summary>
        public static string Version
        {
            get
            {
                return "2.2";
            }
        }



        /// <summary>
        /// Applies form-fields-only protection with the given password, but only to an unprotected
        /// document; a document already protected in any mode is neither changed nor saved.
        /// </summary>
        public void Protect(string inFileName, string password)
        {
            // Each call launches a separate Word process, which the finally block ends with Quit.
            Word.Application oWord = new Word.Application();

            object fileName = inFileName;

            // Interop methods take optional arguments as ref object, so a variable holding
            // Missing.Value is needed; missing and oMissing hold the same value.
            object missing = Missing.Value;
            Word.Document ApiWordDoc = null;

            object oPassword = password;
            object readOnly = false;

            object oMissing = System.Reflection.Missing.Value;

            try
            {
                // Marking the Normal template as saved keeps Quit from prompting about, or
                // writing, template changes.
                oWord.NormalTemplate.Saved = true;

                // Abrimos el documento
                ApiWordDoc = oWord.Documents.Open(ref fileName, ref missing,
                    ref readOnly, ref oMissing,
                    ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing);

                // The view is switched out of reading layout into print layout and the window
                // activated before protection is checked or changed.
                ApiWordDoc.ActiveWindow.View.ReadingLayout = false;
                ApiWordDoc.ActiveWindow.View.Type = Word.WdViewType.wdPrintView;
                ApiWordDoc.Activate();

                if (ApiWordDoc.ProtectionType == Word.WdProtectionType.wdNoProtection)
                {
                    ApiWordDoc.Protect(Word.WdProtectionType.wdAllowOnlyFormFields, ref missing, ref oPassword);
                    // Saves in place to the opened path; without this the Close(false) below would
                    // discard the protection.
                    ApiWordDoc.Save(); // y guardamos el documento
                }

            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user and swallowed, so the caller gets no signal
                // that protection failed.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Paramos
                if (ApiWordDoc != null)
                    ApiWordDoc.Close(false, ref missing, ref missing);
                // Close(false) discards anything not already saved, and Quit runs even when Open
                // failed and ApiWordDoc is still null.
                oWord.Quit(false, ref missing, ref missing);
            }

        }




        /// <summary>
        /// Mirrors Protect: it removes protection of any type, using the password, only when some
        /// protection is present. If Unprotect throws, for example on a wrong password, the message
        /// box shows it and the file is left unchanged.
        /// </summary>
        public void UnProtect(string inFileName, string password)
        {
            Word.Application oWord = new Word.Application();

            object fileName = inFileName;

            object missing = Missing.Value;
            Word.Document ApiWordDoc = null;
            object oPassword = password;
            object readOnly = false;

            object oMissing = System.Reflection.Missing.Value;

            try
            {
                oWord.NormalTemplate.Saved = true;

                // Open document
                ApiWordDoc = oWord.Documents.Open(ref fileName, ref missing,
                    ref readOnly, ref oMissing,
                    ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing);

                ApiWordDoc.ActiveWindow.View.ReadingLayout = false;
                ApiWordDoc.ActiveWindow.View.Type = Word.WdViewType.wdPrintView;
                ApiWordDoc.Activate();

                // Unprotected documents skip both Unprotect and Save.
                if (ApiWordDoc.ProtectionType != Word.WdProtectionType.wdNoProtection)
                {
                    ApiWordDoc.Unprotect(ref oPassword);
                    // save the document
                    ApiWordDoc.Save();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //stop
                if (ApiWordDoc != null)
                    ApiWordDoc.Close(false, ref missing, ref missing);
                oWord.Quit(false, ref missing, ref missing);
            }
        }

        /// <summary>
        /// The ref flags are preset to true and errorMessage to empty. If the inner call throws,
        /// the caller therefore sees changed and closed as true, the exception text in
        /// errorMessage, and an empty return value.
        /// </summary>
        public string WaitForDocument(Word.Document WordDocument, ref Boolean hasDocumentChanged, ref Boolean isDocumentClosed, ref string errorMessage)
        {
            string resultado = "";
            hasDocumentChanged = true;
            isDocumentClosed = true;
            errorMessage = "";
            // Logging is checked once, before the call, and only gates writing the exception
            // message.
            bool logActivo = LogEventos.crearLogEventos();
            try
            {
                // Fully qualified because this class has the same simple name.
                Microsoft.Dynamics.Nav.Integration.Office.Word.WordHandler oWordHandler = new Microsoft.Dynamics.Nav.Integration.Office.Word.WordHandler();
                resultado = oWordHandler.WaitForDocument(WordDocument);
                // The flags are read from the inner handler only after its WaitForDocument has
                // returned.
                hasDocumentChanged = oWordHandler.HasDocumentChanged;
                isDocumentClosed = oWordHandler.IsDocumentClosed;

            }
            catch (Exception ex)
            {
                if (logActivo)
                {
                    LogEventos.escribirLogEventos(ex.Message);
                }

                errorMessage = ex.Message;
            }

            return resultado;

        }

        /// <summary>
        /// Returns an empty string on success, otherwise the exception message. The first shape
        /// goes into the first-page header. When numeroPaginas is above 1, an identical second
        /// shape goes into the primary header.
        /// </summary>
        public string addTextShape(Word.Document WordDocument, string texto, int numeroPaginas)
        {
            try
            {
                // Word collections are 1-based, so only the document's first section gets a
                // watermark.
                Word.HeadersFooters headers = WordDocument.Sections[1].Headers;

                Word.Shapes headerWatermarkShapes = headers[Word.WdHeaderFooterIndex.wdHeaderFooterFirstPage].Shapes;
                // Created at font size 1 and position 0,0; the real size and position are set
                // through the properties below.
                Word.Shape NewWatermarkObject = headerWatermarkShapes.AddTextEffect(Microsoft.Office.Core.MsoPresetTextEffect.msoTextEffect1,
                                                                        texto,
                                                                        "Arial",
                                                                        1f,
                                                                        Microsoft.Office.Core.MsoTriState.msoFalse,
                                                                        Microsoft.Office.Core.MsoTriState.msoFalse,
                                                                        0, 0, Type.Missing);

                // The two shapes are named with suffixes 1 and 2 to tell them apart.
                NewWatermarkObject.Name = "PowerPlusWaterMarkObject1";

                // Formatting: no outline, solid 25% grey fill at 0.5 transparency, rotated 315
                // degrees so the text runs diagonally.
                NewWatermarkObject.TextEffect.NormalizedHeight = Microsoft.Office.Core.MsoTriState.msoFalse;
                NewWatermarkObject.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                NewWatermarkObject.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                NewWatermarkObject.Fill.Solid();
                NewWatermarkObject.Fill.ForeColor.RGB = (int)Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                NewWatermarkObject.Fill.Transparency = 0.5f;
                NewWatermarkObject.Rotation = 315;
                // Unlocking the aspect ratio lets Height (120.2 points) and Width (680.3 points)
                // be set independently and stretch the text.
                NewWatermarkObject.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoFalse;
                NewWatermarkObject.Height = 120.2f;
                NewWatermarkObject.Width = 680.3f;
                NewWatermarkObject.WrapFormat.AllowOverlap = -1;
                NewWatermarkObject.WrapFormat.Side = Word.WdWrapSideType.wdWrapLargest;
                NewWatermarkObject.WrapFormat.Type = Word.WdWrapType.wdWrapNone;
                // Both anchors are set to the margin before Left and Top, which are measured
                // against these anchors.
                NewWatermarkObject.RelativeHorizontalPosition = Word.WdRelativeHorizontalPosition.wdRelativeHorizontalPositionMargin;
                NewWatermarkObject.RelativeVerticalPosition = Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionMargin;
                NewWatermarkObject.Left = -999995;
                NewWatermarkObject.Top = -999995;

                // A one-page document, or a zero or negative count, only gets the first-page
                // shape.
                if (numeroPaginas > 1)
                {
                    // Same settings as the first shape, applied to the primary header's shape
                    // collection.
                    Word.Shapes headerWatermarkShapes2 = headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Shapes;
                    Word.Shape NewWatermarkObject2 = headerWatermarkShapes2.AddTextEffect(Microsoft.Office.Core.MsoPresetTextEffect.msoTextEffect1,
                                                                            texto,
                                                                            "Arial",
                                                                            1f,
                                                                            Microsoft.Office.Core.MsoTriState.msoFalse,
                                                                            Microsoft.Office.Core.MsoTriState.msoFalse,
                                                                            0, 0, Type.Missing);

                    NewWatermarkObject2.Name = "PowerPlusWaterMarkObject2";

                    NewWatermarkObject2.TextEffect.NormalizedHeight = Microsoft.Office.Core.MsoTriState.msoFalse;
                    NewWatermarkObject2.Line.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    NewWatermarkObject2.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
                    NewWatermarkObject2.Fill.Solid();
                    NewWatermarkObject2.Fill.ForeColor.RGB = (int)Microsoft.Office.Interop.Word.WdColor.wdColorGray25;
                    NewWatermarkObject2.Fill.Transparency = 0.5f;
                    NewWatermarkObject2.Rotation = 315;
                    NewWatermarkObject2.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoFalse;
                    NewWatermarkObject2.Height = 120.2f;
                    NewWatermarkObject2.Width = 680.3f;
                    NewWatermarkObject2.WrapFormat.AllowOverlap = -1;
                    NewWatermarkObject2.WrapFormat.Side = Word.WdWrapSideType.wdWrapLargest;
                    NewWatermarkObject2.WrapFormat.Type = Word.WdWrapType.wdWrapNone;
                    NewWatermarkObject2.RelativeHorizontalPosition = Word.WdRelativeHorizontalPosition.wdRelativeHorizontalPositionMargin;
                    NewWatermarkObject2.RelativeVerticalPosition = Word.WdRelativeVerticalPosition.wdRelativeVerticalPositionMargin;
                    NewWatermarkObject2.Left = -999995;
                    NewWatermarkObject2.Top = -999995;
                }
                // Callers detect success by testing for an empty string.
                return "";
            }
            catch (Exception ex)
            {
                // A failure partway leaves any shapes already added in the document; nothing is
                // rolled back.
                return ex.Message;
            }
        }
    }
}
