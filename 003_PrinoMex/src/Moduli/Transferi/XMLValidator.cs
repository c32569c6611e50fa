/*
 * Checks a fixed XML file against a fixed XSD schema and collects every warning and error message
 * as prefixed lines in a shared static buffer. Validate resets the buffer, attaches the handler
 * and reads the whole document.
 */
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace PrinoMex.Moduli.Transferi
{
    public class XMLValidator
    {
        /// <summary>
        /// Holds only the last run's messages, since Validate replaces it before reading.
        /// </summary>
        public static StringBuilder sb = new StringBuilder();

        public static void Validate()
        {
            sb = new StringBuilder();
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.Schemas.Add(null, @"C:\Users\jdoe\Desktop\StoreSchemaMRefDoc.xsd");
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationEventHandler += new ValidationEventHandler(booksSettingsValidationEventHandler);

            // The empty loop drives validation node by node. The attached handler receives schema
            // errors instead of exceptions.
            using (XmlReader reader = XmlReader.Create(@"C:\Users\jdoe\Desktop\XMLTEST\client_987654_20181210_085726.xml", settings))
                while (reader.Read()) ;
        }

        /// <summary>
        /// Each event adds exactly one line, because Warning and Error are the only severities.
        /// </summary>
        private static void booksSettingsValidationEventHandler(object sender, ValidationEventArgs e)
        {
            if (e.Severity == XmlSeverityType.Warning)
            {
                sb.Append("WARNING: ");
                sb.AppendLine(e.Message);
            }
            else if (e.Severity == XmlSeverityType.Error)
            {
                sb.Append("ERROR: ");
                sb.AppendLine(e.Message);
            }
        }
    }
}
