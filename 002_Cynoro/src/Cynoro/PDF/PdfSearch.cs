/*
 * Searches a PDF for a string by scanning each page's raw content stream byte by byte, without a
 * full text extractor. ExtractText opens the file, with a password when one is given, and passes
 * each page's bytes to ExtractTextFromPDFBytes. That scanner follows BT/ET text objects and
 * bracketed string literals, and asks CheckToken about a sliding window of recent characters to
 * spot operators. Results come back as RTC values, not exceptions.
 */
using System;
using Org.BouncyCastle.X509;
using iTextSharp.text.pdf;

namespace Cynoro.PDF
{
    /// <summary>
    /// The numeric values matter: SearchPDF.search returns them cast to int and also uses 2 for its
    /// own parameter failures.
    /// </summary>
    public enum RTC
    {
        stringFound = 0,
        stringNotFound = 1,
        processingError = 2
    }

    public class PDFParser
    {
        public static string Version
        {
            get
            {
                return "2.0";
            }
        }
        /// <summary>
        /// Stops at the first page whose text contains key, and the finally block closes the reader
        /// on every path. Any exception, such as a bad password or a null key reaching IndexOf,
        /// becomes processingError. Pages that yield no text are skipped, and an empty key matches
        /// the first page that yields any text, since IndexOf returns 0 for it.
        /// </summary>
        public RTC ExtractText(string inFileName, string key, byte[] password)
        {
            RTC rtc = RTC.stringNotFound;
            PdfReader reader = null;

            try
            {
                if (password == null)
                {
                    reader = new PdfReader(inFileName);
                }
                else
                {
                    reader = new PdfReader(inFileName, password);
                }

                for (int page = 1; page <= reader.NumberOfPages; page++)
                {
                    byte[] streamBytes = reader.GetPageContent(page);
                    string s = ExtractTextFromPDFBytes(streamBytes);

                    if (s != string.Empty)
                    {
                        if (s.IndexOf(key) >= 0)
                        {
                            rtc = RTC.stringFound;
                            break;
                        }
                    }
                }
            }
            catch 
            {
                rtc = RTC.processingError;                
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return rtc;
        }

        /// <summary>
        /// Each byte is cast to one character, so hex strings yield nothing and multi-byte text
        /// comes out as noise. Example: for 'BT (Hi) Tj ET ', H and i are appended inside the
        /// brackets, and a space is added once the character after 'Tj ' is read, giving 'Hi '. ET
        /// adds another space when the character after 'ET ' is read.
        /// </summary>
        private string ExtractTextFromPDFBytes(byte[] input)
        {
            if (input == null || input.Length == 0)
            {
                return "";
            }

            try
            {
                string resultString = "";

                // Flag showing if we are we currently inside a text object
                bool inTextObject = false;

                // Flag showing if the next character is literal 
                // e.g. '\\' to get a '\' character or '\(' to get '('
                bool nextLiteral = false;

                // () Bracket nesting level. Text appears inside ()
                int bracketDepth = 0;

                // Keep previous chars to get extract numbers etc.:
                char[] previousCharacters = new char[_numberOfCharsToKeep];

                for (int j = 0; j < _numberOfCharsToKeep; j++)
                {
                    previousCharacters[j] = ' ';
                }

                for (int i = 0; i < input.Length; i++)
                {
                    char c = (char)input[i];

                    if (inTextObject)
                    {
                        // Position the text
                        if (bracketDepth == 0)
                        {
                            // These checks run only outside a literal and use the window before c
                            // is added, so an operator is seen on the character after its trailing
                            // whitespace.
                            if (CheckToken(new string[] { "TD", "Td" }, previousCharacters))
                            {
                                resultString += "";
                            }
                            else
                            {
                                if (CheckToken(new string[] { "'", "T*", "\"" }, previousCharacters))
                                {
                                    resultString += "";
                                }
                                else
                                {
                                    if (CheckToken(new string[] { "Tj" }, previousCharacters))
                                    {
                                        resultString += " ";
                                    }
                                }
                            }
                        }

                        // End of a text object, also add a space.
                        if (bracketDepth == 0 && CheckToken(new string[] { "ET" }, previousCharacters))
                        {
                            inTextObject = false;
                            resultString += " ";   //else words are mixed
                        }
                        else
                        {
                            // Start outputting text
                            if (c == '(' && bracketDepth == 0 && !nextLiteral)
                            {
                                // Depth moves only between 0 and 1. A '(' inside a literal is kept
                                // as text, and the first unescaped ')' closes the literal.
                                bracketDepth = 1;
                            }
                            else
                            {
                                // Stop outputting text
                                if (c == ')' && bracketDepth == 1 && !nextLiteral)
                                {
                                    bracketDepth = 0;
                                }
                                else
                                {

                                    // Just a normal text character:
                                    if (bracketDepth == 1)
                                    {
                                        // Only print out next character no matter what. 
                                        // Do not interpret.
                                        if (c == '\\' && !nextLiteral)
                                        {
                                            // The next character is kept as-is, so '\)' yields ')'
                                            // and '\n' yields the letter n.
                                            nextLiteral = true;
                                        }
                                        else
                                        {
                                            // Bytes 32 to 126 and 128 to 254 are kept; other bytes
                                            // are dropped but still clear nextLiteral.
                                            if ((c >= ' ' && c <= '~') ||
                                               (c >= 128 && c < 255))
                                                resultString += c.ToString();

                                            nextLiteral = false;
                                        }

                                    }

                                }

                            }
                        }
                    }

                    // Store the recent characters for when the token
                    // comes along  
                    for (int j = 0; j < _numberOfCharsToKeep - 1; j++)
                    {
                        previousCharacters[j] = previousCharacters[j + 1];
                    }
                    previousCharacters[_numberOfCharsToKeep - 1] = c;

                    // Start of a text object
                    if (!inTextObject && CheckToken(new string[] { "BT" }, previousCharacters))
                    {
                        // BT is checked after c is shifted in, so a text object starts as soon as
                        // the whitespace after BT is stored.
                        inTextObject = true;
                    }
                }

                return resultString;
            }
            catch (Exception)
            {
                // ExtractText reports it as processingError, not as page text.
                throw;
            }
        }

        /// <summary>
        /// A two-character token matches only in slots 12 and 13 of the window, with a space, CR or
        /// LF in both slot 11 and slot 14. Example: ' Tj\n' matches Tj, while 'xTj ' does not.
        /// </summary>
        private bool CheckToken(string[] tokens, char[] recent)
        {
            foreach (string token in tokens)
            {
                if ((recent[_numberOfCharsToKeep - 3] == token[0]) &&
                    (token.Length > 1) && (recent[_numberOfCharsToKeep - 2] == token[1]) &&
                     ((recent[_numberOfCharsToKeep - 1] == ' ') ||
                       (recent[_numberOfCharsToKeep - 1] == 0x0d) ||
                       (recent[_numberOfCharsToKeep - 1] == 0x0a)) &&
                       ((recent[_numberOfCharsToKeep - 4] == ' ') ||
                       (recent[_numberOfCharsToKeep - 4] == 0x0d) ||
                       (recent[_numberOfCharsToKeep - 4] == 0x0a)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// CheckToken reads only the last four slots of a window this long.
        /// </summary>
        private static int _numberOfCharsToKeep = 15;
    }
}
