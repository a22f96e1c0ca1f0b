using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;

#pragma warning disable 1591

namespace 
Polyglot
{
    /// <summary>
    /// Writes phrases as a word list: one HTML page with a table row per phrase, and the
    /// transcription pictures as PNG files beside it. The Acquired flags tick the categories on the
    /// known-language side, the Desired flags on the target-language side.
    /// </summary>
    public 
    sealed 
    class PhraseWriter
    {
        public const string PageFileName = "wordlist.html";

        public enum OutputFormat
        {
            /// <summary>
            /// The known-language side only.
            /// </summary>
            Microsoft,

            /// <summary>
            /// Both sides with a separator cell between them, so that the sheet folds along it
            /// and one side tests the other.
            /// </summary>
            WordPerfect
        }

        public OutputFormat Format = OutputFormat.WordPerfect;
        public bool AcquiredWord;
        public bool AcquiredTranscription1;
        public bool AcquiredTranscription2;
        public bool AcquiredTranscription3;
        public bool AcquiredTranslation;
        public bool DesiredWord;
        public bool DesiredTranscription1;
        public bool DesiredTranscription2;
        public bool DesiredTranscription3;
        public bool DesiredTranslation;

        private Phrases m_phrases;

        public PhraseWriter(Phrases phrases)
        {
            m_phrases = phrases;
        }

        /// <summary>
        /// Writes the page and its pictures into the folder, creating it.
        /// </summary>
        public void Write(string folder)
        {
            Directory.CreateDirectory(folder);
            StringBuilder _html = new StringBuilder();
            _html.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>Word list</title></head>\n<body><table border=\"1\" cellspacing=\"0\" cellpadding=\"4\">\n");
            int _row = 0;
            foreach (Phrase _phrase in m_phrases)
            {
                _row++;
                _html.Append("<tr>");
                AppendSide(_html, folder, _phrase, _row,
                    AcquiredWord, AcquiredTranscription1, AcquiredTranscription2, AcquiredTranscription3, AcquiredTranslation);
                if (Format == OutputFormat.WordPerfect)
                {
                    _html.Append("<td style=\"border:none;border-left:2px dashed black\"></td>");
                    AppendSide(_html, folder, _phrase, _row,
                        DesiredWord, DesiredTranscription1, DesiredTranscription2, DesiredTranscription3, DesiredTranslation);
                }
                _html.Append("</tr>\n");
            }
            _html.Append("</table></body></html>\n");
            File.WriteAllText(Path.Combine(folder, PageFileName), _html.ToString(), Encoding.UTF8);
        }

        private static void AppendSide(StringBuilder html, string folder, Phrase phrase, int row, bool word, bool transcription1, bool transcription2, bool transcription3, bool translation)
        {
            if (word)
            {
                html.Append("<td>" + WebUtility.HtmlEncode(phrase.Word) + "</td>");
            }
            if (transcription1)
            {
                AppendPicture(html, folder, phrase.Transcription1, row + "_1.png");
            }
            if (transcription2)
            {
                AppendPicture(html, folder, phrase.Transcription2, row + "_2.png");
            }
            if (transcription3)
            {
                AppendPicture(html, folder, phrase.Transcription3, row + "_3.png");
            }
            if (translation)
            {
                html.Append("<td>" + WebUtility.HtmlEncode(phrase.Translation) + "</td>");
            }
        }

        /// <summary>
        /// A phrase without the picture leaves its cell empty.
        /// </summary>
        private static void AppendPicture(StringBuilder html, string folder, Bitmap picture, string fileName)
        {
            html.Append("<td>");
            if (picture != null)
            {
                picture.Save(Path.Combine(folder, fileName), ImageFormat.Png);
                html.Append("<img src=\"" + fileName + "\">");
            }
            html.Append("</td>");
        }
    }
}
