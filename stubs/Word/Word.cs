// A stand-in for Microsoft Word automation (not part of the product): Word and COM can't be had under Mono.
// Plain classes in the interop namespace, compiled into PrinoMex beside the first commit's Documents interface,
// with only the members GeneriranjeUgovora uses. A document is a .docx opened in memory with DocumentFormat.OpenXml;
// its one story range is the main text, one paragraph per '\r'. Find works within paragraphs (whole words and
// case as asked); Selection.Text writes a paragraph per line; SaveAs writes the document under a new name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        Application Application { get; }

        Documents Documents { get; }

        Selection Selection { get; }

        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    /// <summary>As in the interop assembly, "new Application()" makes the class named by CoClass: here a plain one.</summary>
    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges = 0
    }

    public interface _Document
    {
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);

        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class ApplicationClass : Application
    {
        internal readonly List<Document> open = new List<Document>();
        internal Document active;

        public ApplicationClass()
        {
            Documents = new OpenDocuments(this);
        }

        public Documents Documents { get; }

        public Application Application => this;

        public Selection Selection => active?.selection;

        /// <summary>
        /// Unlike Word, which also ends its process, this only closes each open document, and Close
        /// ignores SaveChanges.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (Document d in open.ToList())
                d.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
        }
    }

    class OpenDocuments : Documents
    {
        readonly ApplicationClass app;

        public OpenDocuments(ApplicationClass app)
        {
            this.app = app;
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            var d = new Document(app, (string)FileName);
            app.open.Add(d);
            app.active = d;
            return d;
        }

        public IEnumerator GetEnumerator() => app.open.GetEnumerator();
    }

    public class Document : _Document
    {
        readonly ApplicationClass app;
        WordprocessingDocument package;
        internal readonly Selection selection;

        /// <summary>A new blank document, as Word makes it; nothing here reads it.</summary>
        public Document()
        {
        }

        /// <summary>
        /// Word opens the file itself; here its bytes are copied into an expandable memory stream,
        /// so edits never reach the source file.
        /// </summary>
        internal Document(ApplicationClass app, string path)
        {
            this.app = app;
            byte[] bytes = File.ReadAllBytes(path);
            var stream = new MemoryStream();
            stream.Write(bytes, 0, bytes.Length);
            package = WordprocessingDocument.Open(stream, true);
            selection = new Selection(this);
        }

        public void Activate()
        {
            app.active = this;
        }

        public Range Content => new Range(this);

        public StoryRanges StoryRanges => new StoryRanges(this);

        internal List<W.Paragraph> Paragraphs => package.MainDocumentPart.Document.Body.Descendants<W.Paragraph>().ToList();

        /// <summary>
        /// Word writes in the format FileFormat names; here every argument but FileName is ignored
        /// and the opened package is written as it is.
        /// </summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            package.MainDocumentPart.Document.Save();
            package.SaveAs((string)FileName).Dispose();
        }

        /// <summary>
        /// Word saves first when SaveChanges asks for it; here SaveChanges is ignored and the
        /// package is simply dropped, so only SaveAs writes to disk.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            package?.Dispose();
            package = null;
            app.open.Remove(this);
        }

        internal static string TextOf(W.Paragraph p) => string.Concat(p.Descendants<W.Text>().Select(t => t.Text));

        /// <summary>Replaces length characters of the paragraph's text from start; the new text goes into the run where the span begins.</summary>
        internal static void ReplaceSpan(W.Paragraph p, int start, int length, string value)
        {
            int pos = 0, end = start + length;
            bool written = false;
            foreach (W.Text t in p.Descendants<W.Text>().ToList())
            {
                string s = t.Text;
                int tStart = pos;
                pos += s.Length;
                bool here = !written && start >= tStart && (start < pos || (start == pos && length == 0));
                int a = Math.Max(start, tStart), b = Math.Min(end, pos);
                if (!here && a >= b)
                    continue;
                t.Text = s.Substring(0, a - tStart) + (here ? value : "") + s.Substring(Math.Max(a, b) - tStart);
                t.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
                written |= here;
            }
            if (!written)
                p.AppendChild(new W.Run(new W.Text(value) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve }));
        }

        /// <summary>Writes text over a span as Word does: each line break ends the paragraph and starts a new one.</summary>
        internal static void WriteLines(W.Paragraph p, int start, int length, string text)
        {
            string[] lines = text.Replace("\r\n", "\r").Replace('\n', '\r').Split('\r');
            string after = TextOf(p).Substring(start + length);
            W.Paragraph last = p;
            for (int i = 1; i < lines.Length; i++)
            {
                var copy = (W.Paragraph)p.CloneNode(true);
                ReplaceSpan(copy, 0, TextOf(copy).Length, lines[i] + (i == lines.Length - 1 ? after : ""));
                last = last.InsertAfterSelf(copy);
            }
            ReplaceSpan(p, start, lines.Length > 1 ? TextOf(p).Length - start : length, lines[0]);
        }
    }

    public class StoryRanges : IEnumerable
    {
        readonly Document doc;

        internal StoryRanges(Document doc)
        {
            this.doc = doc;
        }

        /// <summary>
        /// Word yields one range for each story in use, such as headers and footers; this stub
        /// yields only the main text.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            yield return doc.Content;
        }
    }

    public class Range
    {
        readonly Document doc;

        internal Range(Document doc)
        {
            this.doc = doc;
        }

        public string Text => string.Concat(doc.Paragraphs.Select(p => Document.TextOf(p) + "\r"));

        public Find Find => new Find(doc, null);
    }

    public class Selection
    {
        readonly Document doc;
        internal W.Paragraph paragraph;
        internal int start, length;

        internal Selection(Document doc)
        {
            this.doc = doc;
            Find = new Find(doc, this);
        }

        public Find Find { get; }

        public string Text
        {
            set
            {
                if (paragraph == null)
                    paragraph = doc.Paragraphs.First();
                Document.WriteLines(paragraph, start, length, value);
            }
        }
    }

    public class Replacement
    {
        public void ClearFormatting()
        {
        }
    }

    public class Find
    {
        readonly Document doc;
        readonly Selection selection;

        internal Find(Document doc, Selection selection)
        {
            this.doc = doc;
            this.selection = selection;
        }

        public string Text { get; set; }

        public Replacement Replacement { get; } = new Replacement();

        /// <summary>
        /// Word clears the formatting criteria here; this stub keeps none, so the body is empty.
        /// </summary>
        public void ClearFormatting()
        {
        }

        /// <summary>Replace 2 replaces every match, 1 the first; otherwise the first match is selected. Wrap and
        /// direction don't matter: the whole story is searched from its start.</summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            // Unlike Word, MatchWildcards, MatchSoundsLike, MatchAllWordForms and Format are
            // ignored, and a match never spans two paragraphs.
            string what = FindText as string ?? Text;
            string with = ReplaceWith as string ?? "";
            int replace = Replace is int r ? r : 0;
            var comparison = MatchCase is true ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            bool found = false;
            foreach (W.Paragraph p in doc.Paragraphs)
            {
                for (int i = IndexOf(Document.TextOf(p), what, 0, comparison, MatchWholeWord is true); i >= 0;
                    i = IndexOf(Document.TextOf(p), what, i + with.Length, comparison, MatchWholeWord is true))
                {
                    found = true;
                    if (replace == 0)
                    {
                        selection.paragraph = p;
                        selection.start = i;
                        selection.length = what.Length;
                        return true;
                    }
                    Document.ReplaceSpan(p, i, what.Length, with);
                    if (replace == 1)
                        return true;
                }
            }
            return found;
        }

        static int IndexOf(string text, string what, int from, StringComparison comparison, bool wholeWord)
        {
            for (int i = text.IndexOf(what, from, comparison); i >= 0; i = text.IndexOf(what, i + 1, comparison))
            {
                int end = i + what.Length;
                if (!wholeWord || ((i == 0 || !IsWordChar(text[i - 1])) && (end == text.Length || !IsWordChar(text[end]))))
                    return i;
            }
            return -1;
        }

        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_';
    }
}
