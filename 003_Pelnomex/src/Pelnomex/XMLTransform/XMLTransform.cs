/*
 * Keeps only the named sections of a clinical document file, then runs an XSLT over it and holds
 * the output as UTF-8 bytes. Transform rewrites the input file in place when filtering applies,
 * then transforms that file. GetResult returns the bytes from the most recent Transform call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using NordeTo;
using NordeTo.CCDA;

namespace Pelnomex.XMLTransform
{
    /// <summary>
    /// StringWriter reports UTF-16 by default. Overriding the encoding makes the transform write a
    /// UTF-8 XML declaration, matching the bytes stored in m_result.
    /// </summary>
    public sealed class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding => Encoding.UTF8;
    }

    public class XMLTransform
    {
        /// <summary>
        /// Holds the output bytes shared by Transform and GetResult. It is set to null when a
        /// transform fails.
        /// </summary>
        byte[] m_result;

        // Function for transforming an xml-file according to the definitions in another file.
        // The file must be an xml-file.
        // The definitions file must be a xsl-file.
        public System.Int32 Transform(System.String XMLFile, System.String XSLFile, ref List<string> Sections)
        {
            // A null list skips filtering. An empty list leaves the body with no sections.
            if (Sections != null)
            {
                var XMLSerializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
                var XMLReader = new StreamReader(XMLFile);
                try
                {
                    var OriginalRoot = (POCD_MT000040ClinicalDocument)XMLSerializer.Deserialize(XMLReader);
                    XMLReader.Close();
                    // Filtering happens only for documents whose typeId root equals this value.
                    // Other files go to the XSLT unchanged.
                    if (OriginalRoot != null && OriginalRoot.typeId.root == "2.16.840.1.113883.1.3")
                    {
                        //Get Component in XML after root. Sections are elements in component.
                        if (OriginalRoot.component.Item != null && OriginalRoot.component.Item is POCD_MT000040StructuredBody)
                        {
                            // Sections are kept in the order of the requested names, matched on
                            // the first text of each title. For names ["Allergies","Medications"]
                            // and a body of Medications, Allergies, Vitals, the result is
                            // Allergies, Medications. A name listed twice adds its section twice.
                            var OriginalItem = new List<POCD_MT000040Component3>((OriginalRoot.component.Item as POCD_MT000040StructuredBody).component);
                            var OutputItem = new List<POCD_MT000040Component3>();
                            foreach (var ElementInOriginal in Sections)
                                OutputItem.AddRange(OriginalItem.Where(x => ElementInOriginal == (x.section.title.Text[0])).ToList());

                            //Save new root.
                            //Add to component again
                            (OriginalRoot.component.Item as POCD_MT000040StructuredBody).component = OutputItem.ToArray();

                            // Truncate clears the original file before the filtered document is
                            // serialized back into it.
                            var newxml = new FileStream(XMLFile, System.IO.FileMode.Truncate);
                            XMLSerializer.Serialize(newxml, OriginalRoot);
                            newxml.Close();
                        }
                    }
                }
                catch (Exception e1)
                {
                    // The input is closed before the error is passed on, so the file stays
                    // unchanged when deserialization fails.
                    XMLReader.Close();
                    throw;
                }
            }
            var xslt = new XslCompiledTransform();
            // DTDs in the stylesheet are parsed, but external resources are not fetched while
            // reading it.
            var xslReaderSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null };
            using (var xslReader = XmlReader.Create(XSLFile, xslReaderSettings))
            {
                // This resolver handles URIs referenced from inside the stylesheet, such as
                // imports and includes.
                xslt.Load(xslReader, XsltSettings.Default, new XmlUrlResolver());
            }

            //Execute the transformation.
            XmlReader doc = XmlReader.Create(XMLFile);
            // Moves the reader past the prolog to the root element before transforming.
            doc.MoveToContent();
            var writer = new Utf8StringWriter();
            try
            {
                xslt.Transform(doc, null, writer);
                m_result = Encoding.UTF8.GetBytes(writer.ToString());
            }
            catch (Exception exception)
            {
                doc.Close();
                m_result = null;
                throw;
            }
            doc.Close();
            // The return value is the byte count of the UTF-8 output that GetResult hands back.
            return m_result.Length;
        }

        public System.Byte[] GetResult()
        {
            return m_result;
        }
    }
}
