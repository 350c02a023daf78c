/*
 * Reads generic XML and C-CDA clinical documents passed in as strings. The tag helpers load the
 * text into the shared m_XMLDoc and leave their string result in m_Temp, where GetResult and
 * HtmlDecode read it. The C-CDA methods deserialize the text into a POCD_MT000040ClinicalDocument.
 * The list extractors take body sections from GetCCDASections, filter them by templateId, and use
 * ParseDates for times and GetCCDAContentByReference for narrative text. GetCQMData keeps state:
 * it stores the text in m_xml, routes each entry by runtime type to template-filtered helpers, and
 * appends to class-level lists that the GetCQM* getters return. ValidateCCDA hands the text to
 * ApiHelper.InvokePost for the configured validator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using NordeTo;
using NordeTo.CCDA;
using Library;
using Library.Api;
using Library.Api.CCDA;

namespace Pelnomex.HTTPBridge
{
    public class XMLParser
    {
        /// <summary>
        /// Coded status values compared with nested observation values. CCDA_ACTIVE maps to
        /// STATUS.ACTIVE and CCDA_INACTIVE to STATUS.INACTIVE for both allergies and problems.
        /// CCDA_RESOLVED becomes STATUS.INACTIVE for allergies but STATUS.RESOLVED for problems.
        /// </summary>
        public const String CCDA_INACTIVE = "73425007";
        public const String CCDA_ACTIVE = "55561003";
        public const String CCDA_RESOLVED = "413322009";
        /// <summary>
        /// An Act coded with either of these two values is treated as the dosing instruction when
        /// it sits under a medication as an inverted SUBJ relationship. Its referenced narrative
        /// becomes Medication.DrugFrqDesc.
        /// </summary>
        public const String CCDA_INSTSNOMED = "423564006";
        public const String CCDA_INSTSNOMEDCD = "311401005";
        /// <summary>
        /// Template roots that identify nested observations. CCDA_OBS_STATUS marks the status
        /// observation under a problem, and CCDA_ALLERGY_STATUS marks the status observation under
        /// an allergy.
        /// </summary>
        public const String CCDA_OBS_STATUS = "2.16.840.1.113883.10.20.22.4.6";
        public const String CCDA_ALLERGY_STATUS = "2.16.840.1.113883.10.20.22.4.28";
        public const String CCDA_INSTRUCTIONS = "2.16.840.1.113883.10.20.22.4.20";
        /// <summary>
        /// One DOM shared by GetXML, both GetTag overloads, GetTagCData, GetRepeatingXML and
        /// GetProcedureAct. Every LoadXml replaces the whole tree, so nodes taken during one call
        /// belong to a discarded tree once the next call loads.
        /// </summary>
        private XmlDocument m_XMLDoc;
        /// <summary>
        /// Holds the last string result of GetXML, GetTag or GetTagCData, and is null before any of
        /// them runs. GetResult and HtmlDecode read it, so they return whatever the most recent of
        /// those calls left. GetRepeatingXML and the C-CDA methods leave it unchanged.
        /// </summary>
        private string m_Temp;
        /// <summary>
        /// Document text stored by GetCQMData and parsed again by GetProcedureAct when it looks for
        /// discharge disposition codes. It stays null until GetCQMData has run on this instance.
        /// </summary>
        private string m_xml;
        /// <summary>
        /// CQM accumulators, one per kind of data, created once per instance. GetCQMData and its
        /// helpers only append to them, and the GetCQM* getters return them. GetProcedureAct,
        /// GetProcedureEncounters and GetProceduresPerformed write Procedures directly.
        /// AddFormAnswer for observations and GetProceduresPerformed write refusal reasons straight
        /// into Interventions. These writes happen whichever list the caller passed in.
        /// </summary>
        private List<Procedure> Procedures = new List<Procedure>();
        /// <summary>
        /// Cache for GetMeasures; the cache rules are described inside that method.
        /// </summary>
        private List<Measure> Measures = new List<Measure>();
        private List<Alert> PatientCharacteristics = new List<Alert>();
        private List<Alert> Diagnosis = new List<Alert>();
        private List<FormAnswer> LabTests = new List<FormAnswer>();
        private List<FormAnswer> Interventions = new List<FormAnswer>();
        private List<FormAnswer> Communications = new List<FormAnswer>();
        private List<FormAnswer> DiagnosticStudy = new List<FormAnswer>();
        private List<FormAnswer> Medications = new List<FormAnswer>();
        private List<FormAnswer> PhysicalExams = new List<FormAnswer>();
        private List<FormAnswer> PatientFormCharacteristics = new List<FormAnswer>();
        private List<Medication> MedicationsOrdered = new List<Medication>();

        /// <summary>
        /// Element names searched, in this order, for a narrative node whose ID matches a
        /// reference. A content match therefore wins over a paragraph, td or text element that
        /// carries the same ID.
        /// </summary>
        private readonly List<String> contentSectionsList = new List<String>()
        {
            "content",
            "paragraph",
            "td",
            "text"
        };

        public XMLParser()
        {
            m_XMLDoc = new XmlDocument();
        }

        // public methods   
        /// <summary>
        ///  Return XML of single ocurance of passed tag
        /// </summary>
        /// <param name="xml">
        /// XML FILE passed
        /// </param>
        /// <param name="tag">
        /// TAG to get from the XML file
        /// </param>
        public string GetXML(string xml, string tag)
        {
            // An empty string returns "" at once without loading anything, and m_XMLDoc keeps its
            // previous tree. Non-empty text that is not well-formed throws XmlException from
            // LoadXml, because this method has no multiple-root retry like GetTag.
            if (xml.Length == 0)
            {
                m_Temp = "";
                return (m_Temp);
            }

            m_XMLDoc.LoadXml(xml);
            // GetElementsByTagName compares qualified names, so a prefixed element such as a:item
            // is not found by tag "item". The first match in document order is returned as
            // OuterXml, with its own start and end tags and all its children.
            XmlNodeList nodeList = m_XMLDoc.GetElementsByTagName(tag);
            if (nodeList.Count == 0)
            {
                m_Temp = "";
                return (m_Temp);
            }
            m_Temp = nodeList.Item(0).OuterXml;
            return (m_Temp);
        }

        /// <summary>
        /// Returns the inner markup of the first element named tag whose direct parent has the
        /// qualified name parentNode, or "" when none does. Only the immediate parent is tested.
        /// For tag "b" and parentNode "c", &lt;c&gt;&lt;b&gt;1&lt;/b&gt;&lt;/c&gt; gives "1", but
        /// &lt;c&gt;&lt;d&gt;&lt;b&gt;1&lt;/b&gt;&lt;/d&gt;&lt;/c&gt; gives "".
        /// </summary>
        public string GetTag(string xml, string tag, string parentNode)
        {
            try
            {
                // m_Temp is cleared before loading, so a rethrown load error or a document with no
                // match leaves "" for GetResult rather than an older value.
                m_Temp = "";

                m_XMLDoc.LoadXml(xml);
                
                XmlNodeList nodeList = m_XMLDoc.GetElementsByTagName(tag);
                if (nodeList.Count == 0)
                {
                    return m_Temp;
                }

                // The loop stops at the first element whose parent matches, so later matches under
                // the same or another parent are ignored.
                for (int i = 0; i < nodeList.Count; i++)
                {
                    if (nodeList.Item(i).ParentNode.Name == parentNode)
                    {
                        m_Temp = nodeList.Item(i).InnerXml;
                        break;
                    }
                }
                return (m_Temp);
            }
            catch (XmlException err)
            {
           
                // A fragment with several top-level elements fails to load with a "multiple root"
                // message, so it is wrapped in an <xml> element and retried. The retry keeps the
                // same parentNode filter.
                // The message text is language-dependent, so a localized framework message would
                // not match.
                if (err.Message.ToLower().Contains("multiple root"))
                {
                    xml = "<xml>" + xml + "</xml>";
                    // Example: "<a/><c><b>2</b></c>" fails with two roots and is retried as
                    // "<xml><a/><c><b>2</b></c></xml>"; tag "b" with parent "c" then gives "2".
                    // Because the wrapper element is named xml, parentNode "xml" matches elements
                    // that were top-level in the original fragment.
                    return GetTag(xml, tag, parentNode);
                }
                else
                {
                    throw err;
                }
            }

        }

        /// <summary>
        /// Same lookup without a parent filter: the first element named tag in document order
        /// supplies its InnerXml. Child elements come back as markup and text keeps its XML
        /// escaping, so &lt;t&gt;a &amp;amp; b&lt;/t&gt; gives "a &amp;amp; b". No match gives "".
        /// </summary>
        public string GetTag(string xml, string tag)
        {
            try
            {
                m_XMLDoc.LoadXml(xml);
                XmlNodeList nodeList = m_XMLDoc.GetElementsByTagName(tag);
                if (nodeList.Count == 0)
                {
                    m_Temp = "";
                    return (m_Temp);
                }
                m_Temp = nodeList.Item(0).InnerXml;
                return (m_Temp);

            }
            catch (XmlException err)
            {

                // After wrapping, the text has a single root element, so the retry cannot fail
                // with the multiple-root message again; any other XmlException is rethrown. Unlike
                // the three-argument overload, m_Temp is not cleared first, so a rethrown error
                // leaves the previous result in place for GetResult.
                if (err.Message.ToLower().Contains("multiple root"))
                {
                    xml = "<xml>" + xml + "</xml>";
                    return GetTag(xml, tag);
                }
                else
                {
                    throw err;
                }
            }
        }

        /// <summary>
        /// Returns the first text node of the document title when the text deserializes to a
        /// ClinicalDocument whose typeId root is 2.16.840.1.113883.1.3, and "" otherwise. A
        /// deserialization error, or a document without typeId or title, also ends in the catch and
        /// yields "".
        /// </summary>
        public string GetCCDATitle(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
            StringReader mem = new StringReader(xml);
            XmlReader reader = XmlReader.Create(mem);
            try
            {
                var ccda = (POCD_MT000040ClinicalDocument)serializer.Deserialize(reader);
                reader.Close();
                if (ccda != null && ccda.typeId.root == "2.16.840.1.113883.1.3")
                {
                    return ccda.title.Text[0];
                }
                else
                {
                    return "";
                }
            }
            catch (Exception)
            {
                reader.Close();
                return "";
            }
        }

        /// <summary>
        /// Fills a DocInfo from the header only: custodian organization name and address, the
        /// document date, and patient names and birth date from every record target. The outer
        /// catch covers everything after deserialization. A failure part way, such as a custodian
        /// without an assignedCustodian, keeps the fields already set and still returns docInfo, so
        /// callers cannot tell it from a header that lacks the remaining fields.
        /// </summary>
        public DocInfo GetCCDADocInfo(string xml)
        {
            DocInfo docInfo = new DocInfo(); 
            XmlSerializer serializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
            StringReader mem = new StringReader(xml);
            XmlReader reader = XmlReader.Create(mem);
            try
            {
                var ccda = (POCD_MT000040ClinicalDocument)serializer.Deserialize(reader);
                reader.Close();
                if (ccda != null && ccda.typeId.root == "2.16.840.1.113883.1.3")
                {
                    DateTime date;

                    if (ccda.custodian != null)
                    {
                        docInfo.InstName = ccda.custodian.assignedCustodian.representedCustodianOrganization.name.Text[0];

                        if (ccda.custodian.assignedCustodian.representedCustodianOrganization.addr != null)
                        {
                            var add = ccda.custodian.assignedCustodian.representedCustodianOrganization.addr;
                            if (add != null && add.Items != null)
                            {
                                // Each address part fills the field of its kind, and a later part
                                // of the same kind overwrites an earlier one, so with two street
                                // lines docInfo.Address holds the second. Parts without text are
                                // skipped, and kinds other than street line, city, state and
                                // postal code are ignored.
                                foreach (ADXP adxp in add.Items)
                                {
                                    if (adxp.Text == null)
                                        continue;
                                    if (adxp is adxpstreetAddressLine)
                                    {
                                        docInfo.Address = adxp.Text[0];
                                    }
                                    else if (adxp is adxpcity)
                                    {
                                        docInfo.City = adxp.Text[0];
                                    }
                                    else if (adxp is adxpstate)
                                    {
                                        docInfo.State = adxp.Text[0];
                                    }
                                    else if (adxp is adxppostalCode)
                                    {
                                        docInfo.Postal = adxp.Text[0];
                                    }
                                }
                            }
                        }
                    }
                    try
                    {
                        //Sometimes the year is in the effectiveTime.  If this happens, the length of the value attribute will be 4, therefore, it falls
                        //down to the catch so that the date is not changed from DateTime.Now
                        if (!String.IsNullOrEmpty(ccda.effectiveTime.value) &&
                            DateTime.TryParseExact(ccda.effectiveTime.value.Substring(0, 8), "yyyyMMdd", new CultureInfo("en-US", true), DateTimeStyles.None, out date))
                        {
                            docInfo.Date = date;
                        }
                    }
                    catch
                    {
                    }

                    if (ccda != null && ccda.recordTarget != null)
                    {
                        // Given names are appended across every name of every record target, so a
                        // patient with two given names, or with two names, contributes all of them
                        // to GivenName. FamilyName keeps only the last family part seen.
                        foreach (POCD_MT000040RecordTarget rt in ccda.recordTarget)
                        {
                            if (rt.patientRole != null)
                            {
                                if (rt.patientRole.patient != null)
                                {
                                    var p = rt.patientRole.patient;

                                    if (p != null && p.name != null)
                                    {
                                        foreach (PN pn in p.name)
                                        {
                                            if (pn != null && pn.Items != null)
                                            {
                                                foreach (ENXP enxp in pn.Items)
                                                {
                                                    if (enxp is engiven && enxp.Text != null)
                                                        docInfo.Patient.GivenName.Add(enxp.Text[0]);
                                                    else if (enxp is enfamily && enxp.Text != null)
                                                        docInfo.Patient.FamilyName = enxp.Text[0];
                                                }
                                            }
                                        }
                                    }

                                    //Sometimes only the year is in the birthTime.  If this happens, the length of the value attribute will be 4
                                    //and the birth date is left unset
                                    if (!String.IsNullOrEmpty(p.birthTime.value) &&
                                        p.birthTime.value.Length >= 8 &&
                                        DateTime.TryParseExact(p.birthTime.value.Substring(0, 8), "yyyyMMdd", new CultureInfo("en-US", true), DateTimeStyles.None, out date))
                                    {
                                        docInfo.Patient.BirthDate = date;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                reader.Close();
            }
            return docInfo;
        }
        /// <summary>
        ///  Check if the passed xml is of type CCDA.
        /// </summary>
        /// <param name="xml">
        /// XML FILE passed
        /// </param>
        /// <returns>
        /// int:
        /// 0 :  Not a CCDA.
        /// 1 :  CCDA.
        /// 2 :  CCDA 2.0.
        /// 3 :  CCDA 2.0 R2.1.
        /// </returns>
        public int IsCCDA(string xml,ref List<String> Sections)
        {
            // Returns 0 unless the text deserializes with typeId root 2.16.840.1.113883.1.3.
            // Sections is only appended to and never cleared, so titles from earlier calls stay in
            // the caller's list.
            int type = 0;
            XmlSerializer serializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
            StringReader mem = new StringReader(xml);
            XmlReader reader = XmlReader.Create(mem);
            try
            {
               
                type = 0;
                var ccda = (POCD_MT000040ClinicalDocument)serializer.Deserialize(reader);
                reader.Close();
                int count = 0;
                if (ccda != null && ccda.typeId.root == "2.16.840.1.113883.1.3")
                {
                    // Worked cases: templateId roots that include 2.16.840.1.113883.10.20.22.1.1
                    // but no 24.1 root give 2. Adding 2.16.840.1.113883.10.20.24.1.2 gives 3. A
                    // document with none of the three 2.16.840.1.113883.10.20.22.1 roots gives 1,
                    // even if a 24.1 root is present. A header without templateId makes Any throw,
                    // and the catch then returns 0.
                    if (ccda.templateId.Any(test => test.root == "2.16.840.1.113883.10.20.22.1.1") ||
                        ccda.templateId.Any(test => test.root == "2.16.840.1.113883.10.20.22.1.2") ||
                        ccda.templateId.Any(test => test.root == "2.16.840.1.113883.10.20.22.1.15"))
                    {
                        if (ccda.templateId.Any(test => test.root == "2.16.840.1.113883.10.20.24.1.1") ||
                            ccda.templateId.Any(test => test.root == "2.16.840.1.113883.10.20.24.1.2") ||
                            ccda.templateId.Any(test => test.root == "2.16.840.1.113883.10.20.24.1.3"))
                        {
                            type = 3;
                        }
                        else
                        {
                            type = 2;
                        }
                    }
                    else
                    {
                        type = 1;
                    }
                    // Titles are collected only after type is set. A failure while walking the
                    // body therefore still returns the computed type through the catch, with
                    // Sections holding only the titles added before the failure.
                    if (ccda.component.Item != null && ccda.component.Item is POCD_MT000040StructuredBody)
                    {
                        foreach (var component in ((POCD_MT000040StructuredBody)ccda.component.Item).component)
                        {
                            // Components without a section or title are skipped, and a title whose
                            // first text node is empty is not added. Titles are added in body
                            // order.
                            if (component != null && component.section != null && component.section.title != null)
                            {
                                string Section = component.section.title.Text[0];
                                if (!String.IsNullOrEmpty(Section))
                                {
                                    Sections.Add(Section);
                                }
                                count++;
                            }
                        }
                    }
                    return type;
                }
                return type;
            }
            catch (Exception)
            {
                reader.Close();
                return type;
            }

        }
        /// <summary>
        ///  Check if the passed CCDA XML is valid according to Validator API.
        /// </summary>
        /// <param name="xml">
        /// CCDA XML FILE passed
        /// </param>
        /// <returns>
        /// bool
        /// true : For a valid CCDA
        /// false: For a CCDA with errors.
        /// </returns>
        public bool ValidateCCDA(string xml, ref List<String> Errors)
        {
            // When no base address is configured, the method returns true at once, without
            // contacting any service and without touching Errors.
            var validatorApi = new CCDAValidatorApi();
            var baseAddress = validatorApi.GetBaseAddress();
            if (string.IsNullOrWhiteSpace(baseAddress))
                return true;

            // A missing trailing slash is added so that the fixed query string always follows a
            // path ending in "/".
            if (!baseAddress.EndsWith("/"))
                baseAddress += "/";
            string ClientURL =
                string.Format(
                    "{0}?validationObjective=all&referenceFileName=file.xml&vocabularyConfig=ccdaReferenceValidatorConfig",
                    baseAddress);
            var result = new ccdaValidationResponse();
            // The document is sent as one multipart form part named ccdaFile with file name
            // file.xml, encoded as UTF-8. The same file name is repeated in the referenceFileName
            // query parameter. Both content objects are disposed when their using blocks end.
            using (var StringContent = new System.Net.Http.StringContent(xml, System.Text.Encoding.UTF8, "multipart/form-data"))
            {
                using (var formData = new System.Net.Http.MultipartFormDataContent())
                {
                    formData.Add(StringContent, "ccdaFile", "file.xml");
                    ApiHelper.InvokePost(ClientURL, validatorApi, formData, ref result, 0, true);
                    // Any text left in validatorApi.Error after the call is recorded as an error,
                    // so that text alone makes the method return false.
                    if (!string.IsNullOrWhiteSpace(validatorApi.Error))
                        Errors.Add(validatorApi.Error);
                    if (result.ccdaValidationResults != null)
                    {
                        foreach (var resultResult in result.ccdaValidationResults)
                        {
                            // Only results whose type string ends with "Error", compared
                            // case-sensitively, are recorded; a type ending in "Warning" is not.
                            // The description of each such result is what goes into Errors.
                            if (resultResult.type.EndsWith("Error"))
                            {
                                Errors.Add(resultResult.description);
                            }
                        }
                    }
                }
            }
            // The outcome depends on the whole Errors list, so entries the caller had added before
            // the call also make the method return false.
            return Errors.Count == 0;
        }


        /// <summary>
        ///  Extract active medications for a particular encounter within  CCDA.
        /// <param name="xml">
        /// CCDA XML FILE passed
        /// </param>
        /// </summary>
        /// <returns>
        /// Medication : A list of Medications  
        /// </returns>
        public List<Medication> GetCCDAMedications(string xml)
        {
            // Builds a new list on each call, unlike the CQM methods. The text is parsed twice:
            // once into a DOM used only for narrative lookups, and once through GetCCDASections
            // for the structured entries.
            List<Medication> Medications = new List<Medication>();

            // LoadXml runs before GetCCDASections, so text that is not well-formed throws
            // XmlException here instead of producing an empty list.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            POCD_MT000040Component3[] sections = GetCCDASections(xml);

            if (sections == null)
                return Medications;

            foreach (var section in sections)
            {
                // Only sections that carry template 2.16.840.1.113883.10.20.22.2.1 or
                // 2.16.840.1.113883.10.20.22.2.1.1 and that have entries are read.
                if (section.section.templateId != null &&
                    section.section.entry != null &&
                    (section.section.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.22.2.1") ||
                    section.section.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.22.2.1.1")))
                {
                    // negationInd is declared once per section and set again for each substance
                    // administration, so only negated entries are dropped.
                    bool negationInd = true;
                    if (section.section.entry != null)
                    {
                        foreach (var entry in section.section.entry)
                        {
                            if (entry.Item is POCD_MT000040SubstanceAdministration)
                            {
                                var medObj = entry.Item as POCD_MT000040SubstanceAdministration;

                                negationInd = !medObj.negationInd;

                                // Only substance administrations whose manufactured product is a
                                // Material produce a Medication. negationInd already reflects this
                                // entry, so a negated one is still built here and only left out at
                                // the end.
                                if (medObj.consumable.manufacturedProduct.Item is POCD_MT000040Material)
                                {
                                    Medication med = new Medication();

                                    // Dose joins the quantity value and unit, treating unit "1" as
                                    // no unit. Value 2 with unit mg gives "2 mg"; value 2 with
                                    // unit 1 gives "2".
                                    if (medObj.doseQuantity != null)
                                    {
                                        med.Dose = medObj.doseQuantity.value;
                                        if (medObj.doseQuantity.unit != "1")
                                            med.Dose += " " + medObj.doseQuantity.unit;
                                    }
                                    DateTime? start, end;
                                    var effectiveTime = medObj.effectiveTime;
                                    // ParseDates reads every effectiveTime element. An interval's
                                    // low becomes Start and its high becomes End, a point time
                                    // sets both, and a later element overwrites what an earlier
                                    // one set.
                                    ParseDates(effectiveTime, out start, out end);
                                    med.Start = start;
                                    med.End = end;

                                    var mp = medObj.consumable.manufacturedProduct.Item as POCD_MT000040Material;

                                    // The main code is used when it is in the RxNorm system
                                    // 2.16.840.1.113883.6.88. Otherwise every translation is
                                    // scanned without stopping, so the last RxNorm translation
                                    // wins. When neither matches, RxNorm and Text stay unset and
                                    // the medication is still added.
                                    if (mp.code.codeSystem == "2.16.840.1.113883.6.88")
                                    {
                                        med.RxNorm = mp.code.code;
                                        med.Text = mp.code.displayName;
                                        // A blank displayName falls back to the narrative element
                                        // whose ID matches originalText/reference.
                                        // GetCCDAContentByReference returns null when nothing
                                        // matches, which leaves Text null.
                                        if (String.IsNullOrWhiteSpace(med.Text))
                                        {
                                            if (mp.code.originalText != null &&
                                                mp.code.originalText.reference != null &&
                                                mp.code.originalText.reference.value != null)
                                                med.Text = GetCCDAContentByReference(doc, mp.code.originalText.reference.value);
                                        }
                                    }
                                    else if (mp.code.translation != null)
                                    {
                                        foreach (CD cd in mp.code.translation)
                                        {
                                            if (cd.codeSystem == "2.16.840.1.113883.6.88")
                                            {
                                                med.RxNorm = cd.code;
                                                med.Text = cd.displayName;
                                                if (String.IsNullOrWhiteSpace(med.Text))
                                                {
                                                    if (cd.originalText != null &&
                                                        cd.originalText.reference != null &&
                                                        cd.originalText.reference.value != null)
                                                        med.Text = GetCCDAContentByReference(doc, cd.originalText.reference.value);
                                                }
                                            }
                                        }
                                    }
                                    if (medObj.entryRelationship != null)
                                    {
                                        foreach (var relationship in medObj.entryRelationship)
                                        {
                                            // Only relationships with typeCode SUBJ and
                                            // inversionInd true are examined. An Act among them
                                            // coded CCDA_INSTSNOMED or CCDA_INSTSNOMEDCD supplies
                                            // DrugFrqDesc from its referenced text, and a later
                                            // such Act overwrites an earlier one.
                                            if (relationship.typeCode == x_ActRelationshipEntryRelationship.SUBJ &&
                                                relationship.inversionInd == true)
                                            {
                                                if (relationship.Item != null &&
                                                    relationship.Item is POCD_MT000040Act)
                                                {
                                                    var instruction = relationship.Item as POCD_MT000040Act;
                                                    if (instruction != null)
                                                    {
                                                        if (instruction.code != null &&
                                                            (instruction.code.code == CCDA_INSTSNOMED ||
                                                            instruction.code.code == CCDA_INSTSNOMEDCD))
                                                        {
                                                            if (instruction.text != null &&
                                                                instruction.text.reference != null &&
                                                                instruction.text.reference.value != null)
                                                                med.DrugFrqDesc = GetCCDAContentByReference(doc,
                                                                    instruction.text.reference.value);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (negationInd)
                                        Medications.Add(med);
                                }
                            }
                        }
                    }
                }
            }
            return Medications;
        }

        /// <summary>
        ///  Extract drug allergies for a particular encounter within  CCDA.
        /// <param name="xml">
        /// CCDA XML FILE passed
        /// </param>
        /// </summary>
        /// <returns>
        /// Allergy : A list of Allergies  
        /// </returns>
        public List<Allergy> GetCCDAAllergies(string xml)
        {
            // Like GetCCDAMedications, the text is parsed into a DOM for narrative lookups, which
            // throws on text that is not well-formed, and parsed a second time through
            // GetCCDASections.
            List<Allergy> Allergies = new List<Allergy>();

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);


            var sections = GetCCDASections(xml);

            if (sections == null)
                return Allergies;

            foreach (var section in sections)
            {
                // Only sections that carry template 2.16.840.1.113883.10.20.22.2.6.1 and have
                // entries are read, and only Act entries produce an Allergy.
                if (section.section.templateId != null &&
                    section.section.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.22.2.6.1") &&
                    section.section.entry != null)
                {
                    foreach (var entry in section.section.entry)
                    {
                        // negationInd here is declared for each entry.
                        Boolean negationInd = true;
                        if (entry.Item is POCD_MT000040Act)
                        {
                            var act = entry.Item as POCD_MT000040Act;
                            Allergy Allergy = new Allergy();
                            // OnSet takes the start that ParseDates derives. An act time with only
                            // a high bound, or with a value shorter than eight characters, leaves
                            // OnSet null.
                            if (act.effectiveTime != null)
                            {
                                DateTime? start, end;
                                ParseDates(new[] { act.effectiveTime }, out start, out end);
                                Allergy.OnSet = start;
                            }
                            // When the act's own code is SNOMED (2.16.840.1.113883.6.96), it
                            // supplies SNOMed and Text and the entry relationships are not read at
                            // all. Such an allergy gets no substance, reaction or status, and it
                            // is always added.
                            if (act.code.codeSystem == "2.16.840.1.113883.6.96")
                            {
                                Allergy.SNOMed = act.code.code;
                                Allergy.Text = act.code.displayName;
                                if (String.IsNullOrWhiteSpace(Allergy.Text))
                                {
                                    if (act.code.originalText != null &&
                                        act.code.originalText.reference != null &&
                                        act.code.originalText.reference.value != null)
                                        Allergy.Text = GetCCDAContentByReference(doc, act.code.originalText.reference.value);
                                }
                            }
                            else
                            {
                                // Each nested observation is read in turn, and later ones
                                // overwrite fields set by earlier ones. A negated observation
                                // drops the allergy but is still read. An observation with
                                // nullFlavor NI drops the allergy and its coded details are
                                // skipped.
                                foreach (var relationship in act.entryRelationship)
                                {
                                    if (relationship.Item is POCD_MT000040Observation)
                                    {
                                        var observation = relationship.Item as POCD_MT000040Observation;
                                        if (observation.negationInd)
                                            negationInd = false;
                                        if (!String.IsNullOrEmpty(observation.nullFlavor) &&
                                            observation.nullFlavor == "NI")
                                            negationInd = false;
                                        else
                                            if (observation.code.codeSystem == "2.16.840.1.113883.6.96")
                                            {
                                                Allergy.SNOMed = observation.code.code;
                                                Allergy.Text = observation.code.displayName;
                                                if (String.IsNullOrWhiteSpace(Allergy.Text))
                                                {
                                                    if (observation.code.originalText != null &&
                                                        observation.code.originalText.reference != null &&
                                                        observation.code.originalText.reference.value != null)
                                                        Allergy.Text = GetCCDAContentByReference(doc, observation.code.originalText.reference.value);
                                                }
                                            }
                                            else
                                            {
                                                // When the observation's own code is not SNOMED, the
                                                // code comes from its values: a SNOMED CD value
                                                // directly, otherwise a SNOMED translation of it,
                                                // with the last match winning. Only this branch
                                                // reads participants, reactions and status, so those
                                                // stay unset when the observation code itself was
                                                // SNOMED.
                                                foreach (ANY any in observation.value)
                                                {
                                                    if (any is CD)
                                                    {
                                                        var cdVal = any as CD;
                                                        if (cdVal.codeSystem == "2.16.840.1.113883.6.96")
                                                        {
                                                            Allergy.SNOMed = cdVal.code;
                                                            Allergy.Text = cdVal.displayName;
                                                            if (String.IsNullOrWhiteSpace(Allergy.Text))
                                                            {
                                                                if (cdVal.originalText != null &&
                                                                    cdVal.originalText.reference != null &&
                                                                    cdVal.originalText.reference.value != null)
                                                                    Allergy.Text = GetCCDAContentByReference(doc, cdVal.originalText.reference.value);
                                                            }
                                                        }
                                                        else if (cdVal.translation != null)
                                                        {
                                                            foreach (var translation in cdVal.translation)
                                                            {
                                                                if (translation.codeSystem == "2.16.840.1.113883.6.96")
                                                                {
                                                                    Allergy.SNOMed = translation.code;
                                                                    Allergy.Text = translation.displayName;
                                                                    if (String.IsNullOrWhiteSpace(Allergy.Text))
                                                                    {
                                                                        if (translation.originalText != null &&
                                                                            translation.originalText.reference != null &&
                                                                            translation.originalText.reference.value != null)
                                                                            Allergy.Text = GetCCDAContentByReference(doc, translation.originalText.reference.value);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                                // For each playing entity, SubstanceName is set in
                                                // three steps. First comes the first name text.
                                                // Then, if the entity code is in
                                                // 2.16.840.1.113883.6.88, that code's displayName
                                                // replaces it and the code is stored as RxNorm.
                                                // Last, the code displayName is used when nothing
                                                // was set yet. For name "A" and a 6.88 code
                                                // displayed as "B", the result is "B"; with several
                                                // participants the last one decides.
                                                if (observation.participant != null)
                                                {
                                                    foreach (POCD_MT000040Participant2 participant in observation.participant)
                                                    {
                                                        if (participant.participantRole.Item is POCD_MT000040PlayingEntity)
                                                        {
                                                            var playingEntity = participant.participantRole.Item as POCD_MT000040PlayingEntity;
                                                            if (playingEntity.name != null && playingEntity.name.Length != 0)
                                                                    Allergy.SubstanceName = playingEntity.name[0].Text[0];
                                                            if (playingEntity.code.codeSystem == "2.16.840.1.113883.6.88")
                                                                {
                                                                    Allergy.SubstanceName = playingEntity.code.displayName;
                                                                    Allergy.RxNorm = playingEntity.code.code;
                                                                }
                                                            if (String.IsNullOrEmpty(Allergy.SubstanceName) && 
                                                                !String.IsNullOrEmpty(playingEntity.code.displayName))
                                                                Allergy.SubstanceName = playingEntity.code.displayName;
                                                        }
                                                    }
                                                }
                                                if (observation.entryRelationship != null)
                                                {
                                                    foreach (var entryRelationship in observation.entryRelationship)
                                                    {
                                                        if (entryRelationship.Item is POCD_MT000040Observation)
                                                        {
                                                            var entryRelationshipObservation = entryRelationship.Item as POCD_MT000040Observation;
                                                            // Nested observations are told apart by template
                                                            // root. 2.16.840.1.113883.10.20.22.4.9 gives
                                                            // Reaction from the displayName of its CD values,
                                                            // and CCDA_ALLERGY_STATUS gives Status from its CE
                                                            // values; in both cases the last matching value
                                                            // wins.
                                                            if (entryRelationshipObservation.templateId != null)
                                                            {
                                                                foreach (var templateId in entryRelationshipObservation.templateId)
                                                                {
                                                                    if (templateId.root == "2.16.840.1.113883.10.20.22.4.9")
                                                                    {
                                                                        foreach (ANY value in entryRelationshipObservation.value)
                                                                        {
                                                                            if (value is CD)
                                                                            {
                                                                                var cdVal = value as CD;
                                                                                Allergy.Reaction = cdVal.displayName;
                                                                            }
                                                                        }
                                                                    }
                                                                    if (templateId.root == CCDA_ALLERGY_STATUS)
                                                                    {
                                                                        foreach (ANY value in entryRelationshipObservation.value)
                                                                        {
                                                                            if (value is CE)
                                                                            {
                                                                                var ceVal = value as CE;
                                                                                // CCDA_INACTIVE and CCDA_RESOLVED both map to
                                                                                // STATUS.INACTIVE here, while GetCCDAProblems maps
                                                                                // resolved to STATUS.RESOLVED. A code that matches
                                                                                // none of the three leaves Status as it was.
                                                                                if (ceVal.code == CCDA_INACTIVE)
                                                                                    Allergy.Status = (int)STATUS.INACTIVE;
                                                                                if (ceVal.code == CCDA_RESOLVED)
                                                                                    Allergy.Status = (int)STATUS.INACTIVE;
                                                                                if (ceVal.code == CCDA_ACTIVE)
                                                                                    Allergy.Status = (int)STATUS.ACTIVE;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                    }
                                }
                            }
                            if (negationInd)
                                Allergies.Add(Allergy);
                        }
                    }
                }

            }
            return Allergies;
        }

        /// <summary>
        ///  Extract results for a particular encounter within  CCDA.
        /// <param name="xml">
        /// CCDA XML FILE passed
        /// </param>
        /// </summary>
        /// <returns>
        /// Result : A list of Results  
        /// </returns>
        public List<Result> GetCCDAResults(string xml)
        {
            List<Result> Results = new List<Result>();

            // The whole scan sits in one try. Any exception, such as an observation without
            // templateId, stops the scan, writes the message to the console, and returns the
            // results completed so far.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                var sections = GetCCDASections(xml);

                if (sections == null)
                    return Results;

                foreach (var section in sections)
                {
                    // Only sections templated 2.16.840.1.113883.10.20.22.2.3.1 with entries are
                    // read.
                    if (section.section.templateId != null &&
                        section.section.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.22.2.3.1") &&
                        section.section.entry != null)
                    {
                        foreach (var entry in section.section.entry)
                        {
                            Result Result = new Result();
                            // A Result is created for every entry, but only organizers are filled,
                            // and only those with at least one qualifying observation are kept.
                            if (entry.Item is POCD_MT000040Organizer)
                            {
                                var organizer = entry.Item as POCD_MT000040Organizer;

                                #region organizer

                                // Performer details are read only for organizers templated
                                // 2.16.840.1.113883.10.20.22.4.1. The code, status, time and
                                // components below are read for every organizer.
                                if (organizer.templateId != null &&
                                    organizer.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.22.4.1"))
                                {
                                    if (organizer.performer != null)
                                    {
                                        foreach (POCD_MT000040Performer2 performer2 in organizer.performer)
                                        {
                                            // Only PRF performers with a represented organization
                                            // fill LaboratoryObj. With several performers, names
                                            // or addresses, each field keeps the last non-empty
                                            // value seen.
                                            if (performer2.typeCode == ActParticipationPhysicalPerformer.PRF && performer2.assignedEntity != null)
                                            {
                                                if (performer2.assignedEntity.representedOrganization != null)
                                                {
                                                    POCD_MT000040Organization representedOrganization = performer2.assignedEntity.representedOrganization;

                                                    //
                                                    // Get name for the organization who perform the organizer
                                                    // 
                                                    if (representedOrganization.name != null)
                                                    {
                                                        foreach (ON on in representedOrganization.name)
                                                        {
                                                            if (on != null)
                                                            {
                                                                if (on.Text != null && on.Text.Length != 0)
                                                                {
                                                                    Result.LaboratoryObj.Name = on.Text[0].ToString();
                                                                }
                                                            }
                                                        }
                                                    }

                                                    //
                                                    // Get address for the organization who perform the organizer
                                                    // 
                                                    if (representedOrganization.addr != null)
                                                    {
                                                        foreach (AD ad in representedOrganization.addr)
                                                        {
                                                            if (ad.Items != null && ad.Items.Length != 0)
                                                            {
                                                                foreach (ADXP adxp in ad.Items)
                                                                {
                                                                    if(adxp != null)
                                                                    {
                                                                        // Types are compared exactly, so only parts whose
                                                                        // runtime type is one of these five address classes
                                                                        // are used, each filling its own LaboratoryObj
                                                                        // field.
                                                                        if (adxp.GetType() == typeof(adxpstreetAddressLine))
                                                                        {
                                                                            if (adxp.Text != null && adxp.Text.Length != 0)
                                                                            {
                                                                                Result.LaboratoryObj.StreetAddressLine = adxp.Text[0].ToString();
                                                                            }
                                                                        }
                                                                        if (adxp.GetType() == typeof(adxpcity))
                                                                        {
                                                                            if (adxp.Text != null && adxp.Text.Length != 0)
                                                                            {
                                                                                Result.LaboratoryObj.City = adxp.Text[0].ToString();
                                                                            }
                                                                        }
                                                                        if (adxp.GetType() == typeof(adxpstate))
                                                                        {
                                                                            if (adxp.Text != null && adxp.Text.Length != 0)
                                                                            {
                                                                                Result.LaboratoryObj.State = adxp.Text[0].ToString();
                                                                            }
                                                                        }
                                                                        if (adxp.GetType() == typeof(adxppostalCode))
                                                                        {
                                                                            if (adxp.Text != null && adxp.Text.Length != 0)
                                                                            {
                                                                                Result.LaboratoryObj.PostalCode = adxp.Text[0].ToString();
                                                                            }
                                                                        }
                                                                        if (adxp.GetType() == typeof(adxpcountry))
                                                                        {
                                                                            if (adxp.Text != null && adxp.Text.Length != 0)
                                                                            {
                                                                                Result.LaboratoryObj.Country = adxp.Text[0].ToString();
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                //
                                // Get code for order
                                // 
                                if (organizer.code != null)
                                {
                                    Result.RequestObj.Code = organizer.code.code;
                                    if (organizer.code.displayName != null)
                                    {
                                        Result.RequestObj.DisplayName = organizer.code.displayName;
                                    }
                                }

                                //
                                // Get status for order
                                // 
                                if (organizer.statusCode != null)
                                {
                                    Result.RequestObj.Status = organizer.statusCode.code;
                                }

                                //
                                // Get date & time for order
                                // 
                                if (organizer.effectiveTime != null)
                                {
                                    DateTime? start, end;
                                    // The organizer time is wrapped in a one-element array for
                                    // ParseDates and only its start is kept. An interval with only
                                    // a high bound therefore leaves DateTime null until the
                                    // observation fallback below.
                                    ParseDates(new[] { organizer.effectiveTime }, out start, out end);
                                    Result.RequestObj.DateTime = start;
                                }

                                //
                                // Get component for order
                                // 
                                if (organizer.component != null)
                                {
                                    foreach (POCD_MT000040Component4 component4 in organizer.component)
                                    {
                                        if (component4.Item != null)
                                        {
                                            POCD_MT000040Observation POCD_MT000040Observation = component4.Item as POCD_MT000040Observation;
                                            // Only components that are observations with classCode
                                            // OBS and template 2.16.840.1.113883.10.20.22.4.2
                                            // become Result.Observation entries; all other
                                            // components are skipped.
                                            if (POCD_MT000040Observation != null)
                                            {
                                                //
                                                // Get observation result for order
                                                // 
                                                if (POCD_MT000040Observation.classCode == "OBS" &&
                                                    POCD_MT000040Observation.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.22.4.2"))
                                                {
                                                    #region Observaion

                                                    Result.Observation Observation = new Result.Observation();

                                                    //
                                                    // Get code for the available result
                                                    // 
                                                    Observation.Code = POCD_MT000040Observation.code.code;

                                                    //
                                                    // Get name for the available result
                                                    // 
                                                    Observation.Name = POCD_MT000040Observation.code.displayName;

                                                    //
                                                    // Get status for the available result
                                                    // 
                                                    Observation.Status = POCD_MT000040Observation.statusCode.code;

                                                    //
                                                    // Get date & time for the available result
                                                    // 
                                                    DateTime? start, end;
                                                    // AnalysisDate and ObservationDate both take the
                                                    // observation's start. If the organizer gave no
                                                    // start, the first observation that has one supplies
                                                    // RequestObj.DateTime, and later observations leave
                                                    // it alone.
                                                    ParseDates(new[] { POCD_MT000040Observation.effectiveTime }, out start, out end);
                                                    Observation.AnalysisDate = start;
                                                    Observation.ObservationDate = start;

                                                    if (Result.RequestObj.DateTime == null)
                                                    {
                                                        Result.RequestObj.DateTime = start;
                                                    }

                                                    //
                                                    // Get value for the available result
                                                    // 
                                                    if (POCD_MT000040Observation.value != null)
                                                    {
                                                        foreach (var value in POCD_MT000040Observation.value)
                                                        {
                                                            if (value != null)
                                                            {
                                                                // Values are matched by exact runtime type rather
                                                                // than with is. ST gives its first text, PQ gives
                                                                // its value and unit, and CD gives its displayName.
                                                                // A value whose runtime type is a subclass of these
                                                                // is not used, and when several values match, the
                                                                // last one wins.
                                                                if (value.GetType() == typeof(ST))
                                                                {
                                                                    var ST = value as ST;
                                                                    if (ST.Text != null && ST.Text.Length != 0)
                                                                    {
                                                                        Observation.Value = ST.Text[0].ToString();
                                                                    }
                                                                }
                                                                else if (value.GetType() == typeof(PQ))
                                                                {
                                                                    var PQ = value as PQ;
                                                                    if (PQ.value != null)
                                                                    {
                                                                        Observation.Value = PQ.value;
                                                                    }

                                                                    if (PQ.unit != null)
                                                                    {
                                                                        Observation.Unit = PQ.unit;
                                                                    }
                                                                }
                                                                else if (value.GetType() == typeof(CD))
                                                                {
                                                                    var CD = value as CD;
                                                                    if (CD.displayName != null)
                                                                    {
                                                                        Observation.Value = CD.displayName.ToString();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }

                                                    //
                                                    // Get range for the available result
                                                    // 
                                                    if (POCD_MT000040Observation.referenceRange != null)
                                                    {
                                                        foreach (POCD_MT000040ReferenceRange POCD_MT000040ReferenceRange in POCD_MT000040Observation.referenceRange)
                                                        {
                                                            if (POCD_MT000040ReferenceRange.observationRange != null)
                                                            {
                                                                if (POCD_MT000040ReferenceRange.observationRange.value != null)
                                                                {
                                                                    if (POCD_MT000040ReferenceRange.observationRange.value.GetType() == typeof(ST))
                                                                    {
                                                                        var ST = POCD_MT000040ReferenceRange.observationRange.value as ST;
                                                                        if (ST.Text != null && ST.Text.Length != 0)
                                                                        {
                                                                            Observation.ReferenceRange = ST.Text[0].ToString();
                                                                        }
                                                                    }
                                                                    else if (POCD_MT000040ReferenceRange.observationRange.value.GetType() == typeof(IVL_PQ))
                                                                    {
                                                                        var IVL_PQ = POCD_MT000040ReferenceRange.observationRange.value as IVL_PQ;
                                                                        // An IVL_PQ range needs at least two items and a
                                                                        // non-null first value. Items 3.5 and 5.0 give "3.5
                                                                        // to 5.0"; a null second value gives "3.5" alone; a
                                                                        // single item leaves ReferenceRange unset. With
                                                                        // several reference ranges, the last usable one
                                                                        // wins.
                                                                        if (IVL_PQ.Items != null && IVL_PQ.Items.Length > 1)
                                                                        {
                                                                            if (IVL_PQ.Items[0].value != null)
                                                                            {
                                                                                string ReferenceRange = IVL_PQ.Items[0].value;
                                                                                if (IVL_PQ.Items[1].value != null)
                                                                                {
                                                                                    ReferenceRange = ReferenceRange + " to " + IVL_PQ.Items[1].value;
                                                                                }
                                                                                Observation.ReferenceRange = ReferenceRange;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }

                                                    //
                                                    // Get abnormal flag for the available result
                                                    // 
                                                    if (POCD_MT000040Observation.interpretationCode != null)
                                                    {
                                                        // Every non-null interpretation code overwrites the
                                                        // previous one, so the last entry supplies both
                                                        // AbnormalFlagCode and AbnormalFlagName.
                                                        foreach (CE CE in POCD_MT000040Observation.interpretationCode)
                                                        {
                                                            if (CE != null)
                                                            {
                                                                Observation.AbnormalFlagCode = CE.code;
                                                                Observation.AbnormalFlagName = CE.displayName;
                                                            }
                                                        }
                                                    }

                                                    Result.Observations.Add(Observation);

                                                    #endregion
                                                }
                                            }
                                        }
                                    }
                                }
                                // An organizer with no qualifying observation is dropped, even
                                // when its code, status and performer were read.
                                if (Result.Observations.Count > 0)
                                {
                                    Results.Add(Result);
                                }

                                #endregion
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Log error for exception
                Console.WriteLine(ex.Message);
            }
            return Results;
        }

        /// <summary>
        ///  Extract active medical problems for a particular encounter within CCDA 
        /// <param name="xml">
        /// CCDA XML FILE passed
        /// </param>
        /// </summary>
        /// <returns>
        /// Medicalproblem : A list of Medicalproblems  
        /// </returns>
        public List<MedicalProblem> GetCCDAProblems(string xml)
        {
            // Parses the text twice, as GetCCDAMedications does: LoadXml throws on text that is
            // not well-formed, and the sections come from GetCCDASections.
            List<MedicalProblem> MedicalProblems = new List<MedicalProblem>();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);


            var sections = GetCCDASections(xml);

            if (sections == null)
                return MedicalProblems;

            foreach (var section in sections)
            {
                // Only sections templated 2.16.840.1.113883.10.20.22.2.5.1 with entries are read.
                // Each Act entry is one problem, whose details come from the observations in its
                // entry relationships.
                if (section.section.templateId != null &&
                    section.section.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.22.2.5.1") &&
                    section.section.entry != null)
                {
                    // negationInd is declared once per section and reset for each concern act, so
                    // only negated or NI problems are dropped.
                    bool negationInd = true;
                    foreach (var entry in section.section.entry)
                    {
                        if (entry.Item is POCD_MT000040Act)
                        {
                            var ca = entry.Item as POCD_MT000040Act;
                            negationInd = true;
                            MedicalProblem MedicalProblem = new MedicalProblem();
                            DateTime? start, end;
                            // OnSet comes from the concern act's own effectiveTime, not from the
                            // nested observation's.
                            ParseDates(new[] { ca.effectiveTime }, out start, out end);
                            MedicalProblem.OnSet = start;
                            // The act statusCode sets a first Status, compared case-insensitively:
                            // active gives ACTIVE, aborted gives INACTIVE, completed gives
                            // RESOLVED, and any other code leaves the default. A nested status
                            // observation can override it; for example, completed followed by a
                            // status value CCDA_ACTIVE ends as ACTIVE.
                            if (ca.statusCode.code.ToLower() == "active")
                                MedicalProblem.Status = (int)STATUS.ACTIVE;
                            else
                                if (ca.statusCode.code.ToLower() == "aborted")
                                MedicalProblem.Status = (int)STATUS.INACTIVE;
                            else
                                    if (ca.statusCode.code.ToLower() == "completed")
                                MedicalProblem.Status = (int)STATUS.RESOLVED;
                            foreach (var relationship in ca.entryRelationship)
                            {
                                if (relationship.Item is POCD_MT000040Observation)
                                {
                                    var observation = relationship.Item as POCD_MT000040Observation;

                                    // Any nested observation with nullFlavor NI or negationInd
                                    // drops the whole problem, even when another observation under
                                    // the same act is valid. The observation is still read before
                                    // the problem is discarded.
                                    if (!String.IsNullOrEmpty(observation.nullFlavor) && observation.nullFlavor == "NI")
                                        negationInd = false;

                                    if (observation.negationInd)
                                        negationInd = false;
                                    // The code comes from CD values: a SNOMED value directly,
                                    // otherwise a SNOMED translation. Each later match overwrites
                                    // SNOMed and Text, so with several matches the last one wins.
                                    foreach (ANY value in observation.value)
                                    {
                                        if (value is CD)
                                        {
                                            var cdVal = value as CD;
                                            if (cdVal.codeSystem == "2.16.840.1.113883.6.96")
                                            {
                                                MedicalProblem.SNOMed = cdVal.code;
                                                MedicalProblem.Text = cdVal.displayName;
                                                if (String.IsNullOrWhiteSpace(MedicalProblem.Text))
                                                {
                                                    if (cdVal.originalText != null &&
                                                        cdVal.originalText.reference != null &&
                                                        cdVal.originalText.reference.value != null)
                                                        MedicalProblem.Text = GetCCDAContentByReference(doc, cdVal.originalText.reference.value);
                                                }
                                            }
                                            else if (cdVal.translation != null)
                                            {
                                                foreach (var translation in cdVal.translation)
                                                {
                                                    if (translation.codeSystem == "2.16.840.1.113883.6.96")
                                                    {
                                                        MedicalProblem.SNOMed = translation.code;
                                                        MedicalProblem.Text = translation.displayName;
                                                        if (String.IsNullOrWhiteSpace(MedicalProblem.Text))
                                                        {
                                                            if (translation.originalText != null &&
                                                                translation.originalText.reference != null &&
                                                                translation.originalText.reference.value != null)
                                                                MedicalProblem.Text = GetCCDAContentByReference(doc, translation.originalText.reference.value);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (observation.entryRelationship != null)
                                    {
                                        foreach (var entryRelationship in observation.entryRelationship)
                                        {
                                            if (entryRelationship.Item is POCD_MT000040Observation)
                                            {
                                                var o = entryRelationship.Item as POCD_MT000040Observation;
                                                // Only SNOMED CD values inside observations
                                                // templated CCDA_OBS_STATUS change Status. A value
                                                // matching none of the three constants leaves the
                                                // status derived from statusCode.
                                                if (o.templateId != null &&
                                                    o.templateId.Any(t => t.root == CCDA_OBS_STATUS))
                                                {
                                                    foreach (ANY value in o.value)
                                                    {
                                                        if (value is CD)
                                                        {
                                                            var cdVal = value as CD;
                                                            if (cdVal.codeSystem == "2.16.840.1.113883.6.96")
                                                            {
                                                                if (cdVal.code == CCDA_INACTIVE)
                                                                    MedicalProblem.Status = (int)STATUS.INACTIVE;
                                                                if (cdVal.code == CCDA_RESOLVED)
                                                                    MedicalProblem.Status = (int)STATUS.RESOLVED;
                                                                if (cdVal.code == CCDA_ACTIVE)
                                                                    MedicalProblem.Status = (int)STATUS.ACTIVE;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // When neither a display name nor a referenced narrative
                                    // produced text, the first text node of the observation's own
                                    // text element is used.
                                    if (String.IsNullOrEmpty(MedicalProblem.Text))
                                    {
                                        if (observation.text != null && observation.text.Text != null &&
                                            !String.IsNullOrEmpty(observation.text.Text[0]))
                                        {
                                            MedicalProblem.Text = observation.text.Text[0];
                                        }
                                    }
                                }
                            }
                            if (negationInd)
                                MedicalProblems.Add(MedicalProblem);
                        }
                    }
                }
            }
            return MedicalProblems;
        }

        /// <summary>
        ///  Extract date from the CCDA header  
        /// </summary>
        /// <returns>
        /// DateTime? 
        /// </returns>
        /// <param name="xml">
        /// CCDA XML FILE passed
        /// </param>
        public DateTime? GetCCDADate(string xml)
        {
            // Returns the date part of the header effectiveTime, or null. A deserialization error,
            // a missing effectiveTime, and a value shorter than eight characters (which makes
            // Substring throw) all end in the catch and leave null. Unlike the other header
            // methods, typeId is not checked.
            DateTime? encounterDate = null;
            XmlSerializer serializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
            StringReader mem = new StringReader(xml);
            XmlReader reader = XmlReader.Create(mem);
            try
            {
                var ccda = (POCD_MT000040ClinicalDocument)serializer.Deserialize(reader);
                reader.Close();
                // Only the first eight characters are parsed as yyyyMMdd with the en-US culture,
                // so hours, minutes and offset are dropped and the result has
                // DateTimeKind.Unspecified.
                if (DateTime.TryParseExact(ccda.effectiveTime.value.Substring(0, 8),
                    "yyyyMMdd", new CultureInfo("en-US", true), DateTimeStyles.None, out var encDate))
                {
                    encounterDate = encDate;
                }
            }
            catch
            {
            }
            return encounterDate;
        }

        /// <summary>
        /// Finds the narrative text for a #reference by searching content, paragraph, td and text
        /// elements, in that order, for an ID attribute equal to the reference without its leading
        /// #. Example: reference "#m1" returns the InnerText of the first element with ID "m1",
        /// with all child markup stripped. No match returns null.
        /// </summary>
        private string GetCCDAContentByReference(XmlDocument doc, string reference)
        {
            var nodeLists = new List<XmlNodeList>();

            foreach (var nodeString in contentSectionsList)
            {
                // GetElementsByTagName matches qualified names, so narrative elements written with
                // a namespace prefix are not found. All four lists are fetched before any
                // comparison is made.
                nodeLists.Add(doc.GetElementsByTagName(nodeString));
            }

            char[] chars = { '#' };
            // TrimStart removes every leading '#', so "#m1" and "##m1" both search for "m1", and a
            // reference without '#' is used unchanged.
            string id = reference.TrimStart(chars);

            foreach (XmlNodeList nodeList in nodeLists)
            {
                var nodeEnum = nodeList.GetEnumerator();

                while (nodeEnum.MoveNext())
                {
                    XmlNode node = (XmlNode)nodeEnum.Current;

                    // Only an attribute named exactly ID is compared, and the comparison is
                    // case-sensitive; elements without that attribute are skipped.
                    if (node.Attributes["ID"] != null && node.Attributes["ID"].Value == id)
                    {
                        return node.InnerText;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Deserializes the text again and returns the components of a structured body. A wrong
        /// typeId, a non-structured body, or any deserialization or access failure gives an empty
        /// array instead of an exception, so callers then find no sections.
        /// </summary>
        private POCD_MT000040Component3[] GetCCDASections(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));

            StringReader mem = new StringReader(xml);
            XmlReader reader = XmlReader.Create(mem);
            try
            {
                var ccda = (POCD_MT000040ClinicalDocument)serializer.Deserialize(reader);
                reader.Close();
                if (ccda != null && ccda.typeId.root == "2.16.840.1.113883.1.3")
                {
                    if (ccda.component.Item != null && ccda.component.Item is POCD_MT000040StructuredBody)
                    {
                        return ((POCD_MT000040StructuredBody)ccda.component.Item).component;
                    }
                }
            }
            catch
            {
            }
            return new POCD_MT000040Component3[0];
        }

        /// <summary>
        /// Derives start and end dates from HL7 time values, with both starting as null. Elements
        /// are read in turn, and a later one overwrites what an earlier one set. Only the first
        /// eight characters of a value are parsed, as yyyyMMdd, so any time or offset is dropped
        /// and the date is midnight of that day. Example: an IVL_TS whose low has the form
        /// yyyyMMddHHmm and which has no high gives start on that day and end null.
        /// </summary>
        private void ParseDates(TS[] effectiveTime, out DateTime? start, out DateTime? end)
        {
            start = null;
            end = null;
            foreach (TS ts in effectiveTime)
            {
                // For an interval with child items, the element name recorded in ItemsElementName
                // decides the target: "low" sets start, and any other name, such as "high", sets
                // end.
                if (ts is IVL_TS)
                {
                    var ivlts = ts as IVL_TS;
                    int i = 0;
                    if (ivlts.Items != null)
                    {
                        foreach (QTY o in ivlts.Items)
                        {
                            if (o is TS)
                            {
                                var tsl = o as TS;
                                DateTime l;
                                // A value shorter than eight characters, or one that is not a
                                // valid yyyyMMdd date, is skipped, so the target keeps null or
                                // whatever an earlier item set.
                                if (!String.IsNullOrEmpty(tsl.value) &&
                                    tsl.value.Length >= 8 &&
                                    DateTime.TryParseExact(tsl.value.Substring(0, 8), "yyyyMMdd", new CultureInfo("en-US", true), DateTimeStyles.None, out l))
                                {
                                    if (ivlts.ItemsElementName[i].ToString() == "low")
                                        start = l;
                                    else
                                        end = l;
                                }
                                i++;
                            }
                        }
                    }
                    else if (ivlts.value != null)
                    {
                        DateTime l;
                        if (ivlts.value.Length >= 8 &&
                            DateTime.TryParseExact(ivlts.value.Substring(0, 8), "yyyyMMdd", new CultureInfo("en-US", true), DateTimeStyles.None, out l))
                        {
                            // An interval given only by a value is a single point, like the plain
                            // TS below, so start and end receive the same date.
                            end = start = l;
                        }
                    }
                }
                else
                {
                    if (ts != null)
                    {
                        DateTime l;
                        if (!String.IsNullOrEmpty(ts.value) && 
                            ts.value.Length >= 8 &&
                            DateTime.TryParseExact(ts.value.Substring(0, 8), "yyyyMMdd", new CultureInfo("en-US", true), DateTimeStyles.None, out l))
                        {
                            end = start = l;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  Return XML of repeating ocurance of passed tag
        /// </summary>
        /// <param name="xml">
        /// XML FILE passed
        /// </param>
        /// <param name="tag">
        /// TAG to get from the XML file
        /// </param>
        public ArrayList GetRepeatingXML(string xml, string tag)
        {
            // Returns the OuterXml of every element named tag, in document order, as strings in an
            // ArrayList; no match gives an empty list. There is no multiple-root retry, so such a
            // fragment throws XmlException, and m_Temp is left as it was.
            var retList = new ArrayList();

            m_XMLDoc.LoadXml(xml);
            XmlNodeList nodeList = m_XMLDoc.GetElementsByTagName(tag);
            foreach (XmlNode node in nodeList)
            {
                retList.Add(node.OuterXml);
            }

            return retList;
        }

        /// <summary>
        ///  Get CDATA from Tag 
        /// </summary>
        /// <param name="xml">
        /// XML FILE passed
        /// </param>
        /// <param name="tag">
        /// TAG to get from the XML file
        /// </param>
        public string GetTagCData(string xml, string tag)
        {
            // When the text cannot be loaded, the input itself is returned and stored in m_Temp,
            // so text that is not XML passes through unchanged.
            XmlNodeList nodeList;
            try
            {
                m_XMLDoc.LoadXml(xml);
                nodeList = m_XMLDoc.GetElementsByTagName(tag);
            }
            catch (Exception)
            {
                m_Temp = xml;
                return (m_Temp);
            }
            if (nodeList.Count == 0)
            {
                m_Temp = "";
                return (m_Temp);
            }
            // InnerText of the first match joins all its text, including CDATA content without the
            // CDATA markers. <a><![CDATA[x<y]]></a> with tag "a" gives "x<y"; no match gives "".
            XmlElement element = (XmlElement)nodeList.Item(0);
            m_Temp = element.InnerText;
            return (m_Temp);
        }

        /// <summary>
        ///  Get Result Before Decoding  
        /// </summary>
        public string GetResult()
        {
            // Returns the raw value stored by the last GetXML, GetTag or GetTagCData call, or null
            // if none has run yet.
            return (m_Temp);
        }

        /// <summary>
        ///  Decode a Tag Value  
        /// </summary>
        public string HtmlDecode()
        {
            // Decodes HTML character references in the stored value without changing m_Temp, so
            // "&lt;b&gt; &amp;" becomes "<b> &".
            return System.Web.HttpUtility.HtmlDecode(m_Temp);
        }
        /// <summary>
        ///  Check if the XML is CQM v2.0 type.
        /// </summary>
        /// <param name="xml">
        /// XML FILE passed
        /// </param>
        /// <returns>
        /// bool
        /// true : CQM
        /// false   
        /// </returns>
        public bool IsCQM(string xml)
        {
            // Returns true only for a document that meets three conditions: typeId root
            // 2.16.840.1.113883.1.3, one of the three 2.16.840.1.113883.10.20.22.1 header
            // templates, and at least one body section templated 2.16.840.1.113883.10.20.24.2.2
            // that has entries. Any exception, including a header without templateId, gives false.
            XmlSerializer serializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));

            StringReader mem = new StringReader(xml);
            XmlReader reader = XmlReader.Create(mem);

            try
            {
                var ccda = (POCD_MT000040ClinicalDocument)serializer.Deserialize(reader);
                reader.Close();
                if (ccda != null && ccda.typeId.root == "2.16.840.1.113883.1.3")
                {
                    if (ccda.templateId.Any(test => test.root == "2.16.840.1.113883.10.20.22.1.1") ||
                        ccda.templateId.Any(test => test.root == "2.16.840.1.113883.10.20.22.1.2") ||
                        ccda.templateId.Any(test => test.root == "2.16.840.1.113883.10.20.22.1.15"))
                    {
                        // The sections come from a second deserialization of the same text in
                        // GetCCDASections, which returns an empty array instead of throwing, so
                        // this method returns false when the body cannot be read.
                        POCD_MT000040Component3[] sections = GetCCDASections(xml);

                        if (sections == null)
                            return false;

                        foreach (var section in sections)
                        {
                            if (section.section.templateId != null && 
                                section.section.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.24.2.2") && 
                                section.section.entry != null)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                reader.Close();
                return false;
            }
        }

        /// <summary>
        ///  Add all section titles present in the CCDA, each followed by its template ids.
        /// <param name="xml">
        /// XML FILE passed
        /// </param>
        /// </summary>
        public void GetCCDASectionInfo(string xml,ref List<String> Sections)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));

            StringReader mem = new StringReader(xml);
            XmlReader reader = XmlReader.Create(mem);

            try
            {
                var ccda = (POCD_MT000040ClinicalDocument)serializer.Deserialize(reader);
                reader.Close();
                if (ccda != null && ccda.typeId.root == "2.16.840.1.113883.1.3")
                {
                    if (ccda.component.Item != null && ccda.component.Item is POCD_MT000040StructuredBody)
                    {
                        foreach (var component in ((POCD_MT000040StructuredBody)ccda.component.Item).component)
                        {
                            // Each string is the title followed by "^" and each template root in
                            // order. Title T with roots R1 and R2 gives "T^R1^R2", and a section
                            // without templateId gives just "T". A component without a section
                            // title fails here; the catch ends the scan and keeps what was already
                            // added.
                            string Section = component.section.title.Text[0];
                            if (!String.IsNullOrEmpty(Section))
                            {
                                if (component.section.templateId != null)
                                {
                                    foreach (var template in component.section.templateId)
                                    {
                                        Section += "^";
                                        Section += template.root;
                                    }
                                }
                                Sections.Add(Section);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                reader.Close();
            }
        }

        private List<Measure> GetMeasures(string xml)
        {
            /* Measures is a class level variable that will be populated upon retrieval
             * of the measures list. Any subsequent calls will use this rather than doing
             * the work again.
             */
            if (Measures.Count != 0)
                return Measures;

            // The cache test is only Count != 0. A document with no matching encounters is
            // therefore scanned again on every call. Once the cache is filled, the xml argument is
            // ignored, so a second document gets the first one's measures.
            POCD_MT000040Component3[] sections = GetCCDASections(xml);

            if (sections == null)
                return Measures;

            foreach(var section in sections)
            {
                // https://confluence.hl7.org/pages/viewpage.action?pageId=40243912
                if (section.section.templateId != null && 
                    section.section.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.24.3.97") &&
                    section.section.entry != null)
                {
                    foreach (var entry in section.section.entry)
                    {
                        if (entry.Item is POCD_MT000040Encounter)
                        {
                            var encounter = entry.Item as POCD_MT000040Encounter;
                            // Each encounter templated 2.16.840.1.113883.10.20.22.4.49 inside a
                            // section templated 2.16.840.1.113883.10.20.24.3.97 adds one Measure
                            // with four empty strings. Nothing is copied from the encounter, so
                            // the list records only how many such encounters exist.
                            if(encounter.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.22.4.49"))
                            {
                                Measures.Add(new Measure
                                {
                                    Title = "",
                                    NeutralId = "",
                                    Version = "",
                                    SpecificId = ""
                                });
                            }
                        }
                    }
                }
            }
            return Measures;
        }

        /// <summary>
        /// Walks backwards, recursively, from node through its earlier siblings to the nearest
        /// element whose qualified name is code. It returns whether that element has a code
        /// attribute equal to code. Only that nearest code sibling is checked, even if an earlier
        /// one would match. The caller must ensure such a sibling exists: running past the first
        /// child leaves PreviousSibling null and throws.
        /// </summary>
        public bool FindPreviousCodeSibling(XmlNode node, string code)
        {
            if (node.PreviousSibling.Name.Equals("code"))
            {
                XmlNode n = node.PreviousSibling;

                // Element and attribute names are compared as qualified names with Equals, so a
                // prefixed code element or attribute is not recognised. Example: for <code
                // code="X"/><a/><node/>, starting at node with code "X" returns true, and with "Y"
                // returns false.
                foreach(XmlAttribute a in n.Attributes)
                {
                    if (a.Name.Equals("code") && a.Value.Equals(code))
                        return true;
                }
                return false;
            }
            else
                return FindPreviousCodeSibling(node.PreviousSibling, code);
        }

        /// <summary>
        /// Fills the class-level CQM lists that the GetCQM* getters return. The lists are never
        /// cleared, so calling this twice on one instance, even with the same document, adds every
        /// item again. Any exception stops the scan, leaves the lists partly filled and returns
        /// false.
        /// </summary>
        public bool GetCQMData(string xml)
        {
            try
            {
                // m_xml must hold this document before the helpers run, because GetProcedureAct
                // parses it again for every matching encounter.
                m_xml = xml;
                var sections = GetCCDASections(xml);

                if (sections == null)
                    return true;

                foreach (var section in sections)
                {
                    // Section templates are not checked here, only that templateId and entries
                    // exist; each helper filters entries by their own templates.
                    if (section.section.templateId != null && section.section.entry != null)
                    {
                        foreach (var entry in section.section.entry)
                        {
                            // Every act is offered to all seven act helpers in turn, and each
                            // filters by its own template. An act carrying several of these
                            // templates is therefore recorded in several lists, and three
                            // different templates all feed Interventions.
                            if (entry.Item is POCD_MT000040Act)
                            {
                                GetAct(entry, "2.16.840.1.113883.10.20.24.3.4", ref Communications);
                                GetAct(entry, "2.16.840.1.113883.10.20.24.3.31", ref Interventions);
                                GetAct(entry, "2.16.840.1.113883.10.20.24.3.32", ref Interventions);
                                GetAct(entry, "2.16.840.1.113883.10.20.24.3.2", ref Interventions);
                                GetAlertAct(entry, "2.16.840.1.113883.10.20.24.3.137", ref Diagnosis);
                                GetProcedureAct(entry, "2.16.840.1.113883.10.20.22.4.12");
                                GetProcedureAct(entry, "2.16.840.1.113883.10.20.24.3.133");
                            }
                            else if (entry.Item is POCD_MT000040Encounter)
                            {
                                GetProcedureEncounters(entry);
                            }
                            else if (entry.Item is POCD_MT000040Observation)
                            {
                                // Observation templates 2.16.840.1.113883.10.20.24.3.55 and .90
                                // both add to Interventions, and .17 and .37 both add to LabTests.
                                // Template .144 fills both the alert list and the answer list for
                                // patient characteristics.
                                GetAlertObservation(entry, "2.16.840.1.113883.10.20.24.3.144", ref PatientCharacteristics, ref PatientFormCharacteristics);
                                GetFormObservation(entry, "2.16.840.1.113883.10.20.24.3.59", ref PhysicalExams);
                                GetFormObservation(entry, "2.16.840.1.113883.10.20.24.3.20", ref DiagnosticStudy);
                                GetFormObservation(entry, "2.16.840.1.113883.10.20.24.3.55", ref Interventions);
                                GetFormObservation(entry, "2.16.840.1.113883.10.20.24.3.90", ref Interventions);
                                GetFormOrder(entry, "2.16.840.1.113883.10.20.24.3.17", ref LabTests);
                                GetFormOrder(entry, "2.16.840.1.113883.10.20.24.3.37", ref LabTests);
                            }
                            else if (entry.Item is POCD_MT000040SubstanceAdministration)
                            {
                                // Substance administrations become ordered medications or
                                // administered-medication answers depending on their template; one
                                // carrying both templates yields both.
                                GetMedicationOrder(entry, "2.16.840.1.113883.10.20.24.3.47", ref MedicationsOrdered);
                                GetMedicationsAdministered(entry, "2.16.840.1.113883.10.20.24.3.140", ref Medications);
                            }
                            else if (entry.Item is POCD_MT000040Procedure)
                            {
                                // GetProceduresPerformed receives no list and writes to Procedures
                                // and Interventions itself.
                                GetProceduresPerformed(entry);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds one answer per observation with the given template. Code and CodeSet come from the
        /// observation's code, AnsText is that same code unless a refusal reason replaces it, and
        /// the date comes from the first author's time.
        /// </summary>
        void GetFormOrder(POCD_MT000040Entry entry, string templateId, ref List<FormAnswer> list)
        {
            if (entry.Item is POCD_MT000040Observation)
            {
                POCD_MT000040Observation observation = entry.Item as POCD_MT000040Observation;
                if(observation.templateId.Any(t => t.root == templateId))
                {
                    // start defaults to the current time. When an author time exists, ParseDates
                    // first resets start to null, so an author time that does not parse gives a
                    // null Date rather than the current time.
                    DateTime? start = DateTime.Now, end = DateTime.Now;
                    if(observation.author != null && observation.author[0].time != null)
                        ParseDates(new[] { observation.author[0].time }, out start, out end);
                    string code = observation.code.code.ToString();
                    string codeSystem = observation.code.codeSystem.ToString();

                    string answerText = code;
                    // For a negated order, AnsText becomes the code of the first nested
                    // observation whose first value is a SNOMED CD, while Code keeps the order's
                    // own code. Example: order code L, negated with reason R, gives Code L,
                    // AnsText R and NegationInd true.
                    if (observation.negationInd && observation.entryRelationship != null)
                    {
                        foreach (var r in observation.entryRelationship)
                        {
                            if (r.Item is POCD_MT000040Observation)
                            {
                                var o = r.Item as POCD_MT000040Observation;
                                var cd = o.value[0] as CD;
                                if (cd.codeSystem.Equals("2.16.840.1.113883.6.96"))
                                {
                                    answerText = cd.code.ToString();
                                    break;
                                }
                            }
                        }
                    }

                    list.Add(new FormAnswer 
                    { 
                        Code            = code, 
                        AnsText         = answerText, 
                        CodeSet         = codeSystem, 
                        NegationInd     = observation.negationInd, 
                        Date            = start
                    });
                }
            }
        }

        /// <summary>
        /// Adds one FormAnswer for an observation, dated by the start of its effectiveTime. For a
        /// negated observation it also records each SNOMED refusal reason. How the answer's code
        /// and text are chosen is traced below.
        /// </summary>
        void AddFormAnswer(POCD_MT000040Observation entry, ref List<FormAnswer> list, bool negationInd)
        {
            DateTime? start, end;
            ParseDates(new[] { entry.effectiveTime }, out start, out end);
            DateTime? UTCstart, UTCend;
            ParseDates(new[] { entry.effectiveTime }, out UTCstart, out UTCend);
            // The first value decides the answer. A PQ gives its value as AnsText and keeps the
            // observation's code. A CD with a code normally replaces Code and AnsText with its
            // code and CodeSet with its system; only for observation code 48768-6 are the
            // observation's code and system kept, with the CD code used as AnsText alone. Example:
            // observation code X with CD value Y in system S gives Code Y, AnsText Y, CodeSet S.
            var PQ = (entry.value[0] as PQ);
            var anstext = String.Empty;
            var code = entry.code.code.ToString();
            var codeSystem = entry.code.codeSystem.ToString();
            if(PQ != null)
                anstext = PQ.value.ToString();
            else
            {
                var CD = entry.value[0] as CD;
                if (CD != null && CD.code != null)
                {
                    if (code.Equals("48768-6"))
                    {
                        anstext = CD.code;
                    }
                    else
                    {
                        code = anstext = CD.code;
                        codeSystem = CD.codeSystem;
                    }
                }
            }

            // A participant whose playing entity has code 86198006 or 302497006, or whose code
            // system is 2.16.840.1.113883.12.292, overrides Code, AnsText and CodeSet with that
            // entity's code. With several such participants, the last one wins.
            if (entry.participant != null)
            {
                foreach (var p in entry.participant)
                {
                    if (p.participantRole.Item is POCD_MT000040PlayingEntity)
                    {
                        var pe = p.participantRole.Item as POCD_MT000040PlayingEntity;
                        if (pe.code.code.ToString().Equals("86198006") || pe.code.code.ToString().Equals("302497006"))
                        {
                            code = anstext = pe.code.code.ToString();
                            codeSystem = pe.code.codeSystem.ToString();
                        }
                        else if (pe.code.codeSystem == "2.16.840.1.113883.12.292")
                        {
                            code = anstext = pe.code.code.ToString();
                            codeSystem = pe.code.codeSystem.ToString();
                        }
                    }
                }
            }

            list.Add 
            (
                new FormAnswer 
                {  
                    Code            = code, 
                    AnsText         = anstext, 
                    CodeSet         = codeSystem,
                    NegationInd     = negationInd,
                    Date            = start
                }
            );

            // For a negated observation, refusal reasons go to the class-level Interventions list
            // rather than to list. Each nested observation whose first value is a SNOMED CD adds
            // one entry, with the reason as Code and the observation's own code as AnsText.
            if (negationInd && entry.entryRelationship != null)
            {
                foreach (var r in entry.entryRelationship)
                {
                    if (r.Item is POCD_MT000040Observation)
                    {
                        var o = r.Item as POCD_MT000040Observation;
                        var cd = o.value[0] as CD;
                        if (cd.codeSystem.Equals("2.16.840.1.113883.6.96"))
                        {
                            code = anstext = cd.code.ToString();
                            Interventions.Add(new FormAnswer
                            {
                                Code            = code,
                                AnsText         = entry.code.code.ToString(),
                                CodeSet         = "2.16.840.1.113883.6.96",
                                NegationInd     = negationInd,
                                // refusal reason
                                Date            = start
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one FormAnswer for an act, with Code and AnsText both set to the chosen code. A
        /// negated intervention order also gets one extra answer per reason observation.
        /// </summary>
        void AddFormAnswer(POCD_MT000040Act e, ref List<FormAnswer> list)
        {
            DateTime? start, end;
            ParseDates(new[] { e.effectiveTime }, out start, out end);
            // An author time replaces the effectiveTime result. ParseDates resets start to null
            // first, so an author time that does not parse leaves Date null even when
            // effectiveTime had a date.
            if (e.author != null && e.author[0].time != null)
                ParseDates(new[] { e.author[0].time }, out start, out end);

            string code = e.code.code.ToString();

            // Acts templated 2.16.840.1.113883.10.20.24.3.31 are intervention orders. If their
            // code is not SNOMED, the first SNOMED translation replaces it, so order code C with
            // SNOMED translation T is recorded as T.
            bool isInterventionOrder = e.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.24.3.31");

            if(isInterventionOrder)
            {
                if (e.code.codeSystem != "2.16.840.1.113883.6.96")
                {
                    if (e.code.translation != null)
                    {
                        foreach (var c in e.code.translation)
                        {
                            if(c.codeSystem == "2.16.840.1.113883.6.96")
                            {
                                code = c.code;
                                break;
                            }
                        }                        
                    }
                }
            }

            // text is computed but never used. e.text with a null Text array throws here.
            string text = e.text != null ? e.text.Text[0].ToString() : "";

            // CodeSet is not set on this answer, and InterventionPerformed is false for every
            // answer this method adds.
            list.Add(new FormAnswer 
            {
                Code            = code,
                AnsText         = code,
                AnsDate         = start,
                Date            = start,
                InterventionOrder = isInterventionOrder,
                InterventionPerformed = false
            });

            // Each nested observation of a negated order adds one answer. Its Code is the SNOMED
            // reason from the observation's first value, or from the first SNOMED translation of
            // that value, and is empty when neither exists; AnsText keeps the order code.
            if (isInterventionOrder && e.negationInd)
            {
                if (e.negationInd && e.entryRelationship != null)
                {
                    foreach (var r in e.entryRelationship)
                    {
                        if (r.Item is POCD_MT000040Observation)
                        {
                            var o = r.Item as POCD_MT000040Observation;
                            var cd = o.value[0] as CD;

                            string snomedCode = String.Empty;

                            if (cd.codeSystem.Equals("2.16.840.1.113883.6.96"))
                            {
                                snomedCode = cd.code.ToString();
                            }
                            else if (cd.translation != null && cd.translation.Any(t => t.codeSystem == "2.16.840.1.113883.6.96"))
                            {
                                foreach (var c in cd.translation)
                                {
                                    if(c.codeSystem == "2.16.840.1.113883.6.96")
                                    {
                                        snomedCode = c.code;
                                        break;
                                    }
                                }
                            }

                            list.Add(new FormAnswer
                            {
                                Code = snomedCode,
                                AnsText = code,
                                CodeSet = "2.16.840.1.113883.6.96",
                                NegationInd = e.negationInd,
                                InterventionPerformed = false,
                                InterventionOrder = isInterventionOrder,
                                Date = start
                            });
                        }
                    }
                }
            }
        }

        void AddFormAnswer(CD code, SXCM_TS[] effectiveTime, ref List<FormAnswer> list)
        {
        }

        /// <summary>
        /// For acts with the given template, each nested encounter templated
        /// 2.16.840.1.113883.10.20.22.4.49 becomes a Procedure with a date, a possibly prefixed
        /// code, a description, and a discharge disposition code looked up in the raw document
        /// text.
        /// </summary>
        void GetProcedureAct(POCD_MT000040Entry entry, string templateId)
        {
            // "2.16.840.1.113883.10.20.24.3.133"
            // "2.16.840.1.113883.10.20.22.4.49"   encompass
            // "2.16.840.1.113883.10.20.22.4.12"   procedure activity act 

            if (entry.Item is POCD_MT000040Act)
            {
                POCD_MT000040Act a = entry.Item as POCD_MT000040Act;
                if (a.templateId.Any(t => t.root == templateId))
                {
                    if (a.entryRelationship != null)
                    {
                        foreach (var r in a.entryRelationship)
                        {
                            if (r.Item is POCD_MT000040Encounter)
                            {
                                POCD_MT000040Encounter e = r.Item as POCD_MT000040Encounter;
                                if (e.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.22.4.49"))
                                {
                                    DateTime? start, end;
                                    ParseDates(new[] { e.effectiveTime }, out start, out end);

                                    string code = e.code.code.ToString();
                                    // Codes from codeSystem 2.16.840.1.113883.6.13 get a "D"
                                    // prefix and codes from 2.16.840.1.113883.6.12 get an "M"
                                    // prefix, unless the code already starts with D or M. For
                                    // example, code "99213" in 2.16.840.1.113883.6.12 becomes
                                    // "M99213". An empty code throws an IndexOutOfRangeException
                                    // at code[0].
                                    if (code[0] != 'D' && code[0] != 'M')
                                    { 
                                        if(e.code.codeSystem.ToString().Equals("2.16.840.1.113883.6.13") || e.code.codeSystem.ToString().Equals("2.16.840.1.113883.6.12"))
                                        {
                                            code = string.Format("{0}{1}", (e.code.codeSystem.ToString().Equals("2.16.840.1.113883.6.13") ? "D" : "M"), e.code.code.ToString());
                                        }
                                    }
                                    
                                    string dcode = "";

                                    // The stored document is parsed into m_XMLDoc again for every
                                    // matching encounter, which replaces any tree a string helper
                                    // left there. The search uses the qualified name
                                    // sdtc:dischargeDispositionCode, so the document must use
                                    // exactly that prefix.
                                    m_XMLDoc.LoadXml(m_xml);

                                    XmlNodeList nodeList = m_XMLDoc.GetElementsByTagName("sdtc:dischargeDispositionCode");

                                    foreach (XmlNode node in nodeList)
                                    {
                                        // The disposition code is taken from the first
                                        // sdtc:dischargeDispositionCode whose preceding code
                                        // sibling carries code. Because code may already have a "D" or
                                        // "M" prefix added, a prefixed code will only match a
                                        // document code that has the same prefix.
                                        if (FindPreviousCodeSibling(node, code))
                                        {
                                            // The value of the node's first attribute, in document
                                            // order, is taken as the disposition code, whatever
                                            // that attribute is named.
                                            dcode = node.Attributes[0].Value;
                                            break;
                                        }
                                    }

                                    // Description is the first text node of the encounter's text,
                                    // and CodeSet keeps the encounter's code system even when a
                                    // prefix was added.
                                    Procedures.Add(new Procedure
                                    {
                                        Code = code,
                                        Description = e.text.Text[0].ToString(),
                                        CodeSet = e.code.codeSystem.ToString(),
                                        Date = start,
                                        DispositionCode = dcode
                                    });
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes an act to AddFormAnswer only when one of its templateId roots equals templateId;
        /// entries of other types are ignored.
        /// </summary>
        void GetAct(POCD_MT000040Entry entry, string templateId, ref List<FormAnswer> list)
        {
            if (entry.Item is POCD_MT000040Act)
            {
                POCD_MT000040Act a = entry.Item as POCD_MT000040Act;
                if (a.templateId.Any(t => t.root == templateId))
                    AddFormAnswer(a, ref list);
            }
        }

        /// <summary>
        /// Same filter for observations; the observation's own negationInd becomes the answer's
        /// negation flag.
        /// </summary>
        void GetFormObservation(POCD_MT000040Entry entry, string templateId, ref List<FormAnswer> list)
        {
            if (entry.Item is POCD_MT000040Observation)
            {
                POCD_MT000040Observation o = entry.Item as POCD_MT000040Observation;
                if (o.templateId.Any(t => t.root == templateId))
                    AddFormAnswer(o, ref list, o.negationInd);
            }
        }

        /// <summary>
        /// Adds one Medication per substance administration with the given template. It holds the
        /// drug code, text, negation flag, refusal reason, and the start and end of the first
        /// effectiveTime element.
        /// </summary>
        void GetMedicationOrder(POCD_MT000040Entry entry, string templateId, ref List<Medication> list)
        {
            if (entry.Item is POCD_MT000040SubstanceAdministration)
            {
                POCD_MT000040SubstanceAdministration m = entry.Item as POCD_MT000040SubstanceAdministration;
                if (m.templateId.Any(t => t.root == templateId))
                {
                    DateTime? start, end;                    
                    string refusalReason = string.Empty;

                    // Only effectiveTime[0] is read, so later effectiveTime elements do not affect
                    // Start or End.
                    ParseDates(new[] { m.effectiveTime[0] }, out start, out end);
                    // Orders without a consumable, a manufactured product or text are skipped
                    // silently. For a negated order, the first nested observation whose first
                    // value is a SNOMED CD gives RefusalReason.
                    if (m.consumable != null && m.text != null && m.consumable.manufacturedProduct != null)     
                    {
                        if (m.negationInd && m.entryRelationship != null)
                        {
                            foreach (var r in m.entryRelationship)
                            {
                                if (r.Item is POCD_MT000040Observation)
                                {
                                    var o = r.Item as POCD_MT000040Observation;
                                    var cd = o.value[0] as CD;
                                    if (cd.codeSystem.Equals("2.16.840.1.113883.6.96"))
                                    {
                                        refusalReason = cd.code;
                                        break;
                                    }
                                }
                            }
                        }

                        // RxNorm takes the material's code without checking its code system, and
                        // Text takes the first text node of the administration's own text element.
                        var mf = m.consumable.manufacturedProduct.Item as POCD_MT000040Material;

                        list.Add
                        (
                            new Medication 
                            { 
                                RxNorm          = mf.code.code.ToString(), 
                                Text            = m.text.Text[0].ToString(), 
                                NegationInd     = m.negationInd, 
                                RefusalReason   = refusalReason,
                                Start           = start,
                                End             = end 
                            }
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Adds one FormAnswer holding the drug code for an administered medication. When the
        /// administration is negated, it also adds one FormAnswer per SNOMED reason with
        /// NegationInd set.
        /// </summary>
        void GetMedicationsAdministered(POCD_MT000040Entry entry, string templateId, ref List<FormAnswer> list)
        {
            if (entry.Item is POCD_MT000040SubstanceAdministration)
            {
                POCD_MT000040SubstanceAdministration m = entry.Item as POCD_MT000040SubstanceAdministration;
                if (m.templateId.Any(t => t.root == templateId))
                {
                    if (m.consumable != null && m.consumable.manufacturedProduct != null)
                    {
                        DateTime? start, end;
                        // Only the first effectiveTime element is parsed, and its start serves as
                        // both AnsDate and Date. The drug code is read from the manufactured
                        // product's Material.
                        ParseDates(new[] { m.effectiveTime[0] }, out start, out end);
                        var mf = m.consumable.manufacturedProduct.Item as POCD_MT000040Material;
                        list.Add(new FormAnswer { Code = mf.code.code.ToString(), AnsText = "", AnsDate = start, Date = start});
                        if (m.negationInd && m.entryRelationship != null)
                        {
                            foreach (var r in m.entryRelationship)
                            {
                                if (r.Item is POCD_MT000040Observation)
                                {
                                    var o = r.Item as POCD_MT000040Observation;
                                    var cd = o.value[0] as CD;
                                    if (cd.codeSystem.Equals("2.16.840.1.113883.6.96"))
                                    {
                                        // Reason answers carry only the reason code, the negation
                                        // flag and the dates; AnsText and CodeSet stay unset.
                                        list.Add(new FormAnswer { Code = cd.code.ToString(), NegationInd = m.negationInd, AnsDate = start, Date = start });
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds answers only for negated observations that have the given template and entry
        /// relationships. Each nested observation whose first value is a SNOMED CD adds one answer,
        /// with the nested observation's code as Code and the reason as AnsText.
        /// </summary>
        void GetLabTestOrders(POCD_MT000040Entry entry, string templateId, ref List<FormAnswer> list)
        {
            if (entry.Item is POCD_MT000040Observation)
            {
                POCD_MT000040Observation o = entry.Item as POCD_MT000040Observation;
                if (o.templateId.Any(t => t.root == templateId))
                {
                    if (o.entryRelationship != null)
                    {
                        // start defaults to the current time. A present author time replaces it,
                        // or resets it to null when that time does not parse.
                        DateTime? start = DateTime.Now, end = DateTime.Now;
                        if (o.author !=null && o.author[0].time != null)
                            ParseDates(new[] { o.author[0].time }, out start, out end);
                        if (o.negationInd)
                        {
                            foreach (var r in o.entryRelationship)
                            {
                                if (r.Item is POCD_MT000040Observation)
                                {
                                    var ob = r.Item as POCD_MT000040Observation;

                                    var cd = ob.value[0] as CD;
                                    if (cd.codeSystem.Equals("2.16.840.1.113883.6.96"))
                                    {
                                        list.Add(new FormAnswer
                                        {
                                            Code = ob.code.code,
                                            AnsText = cd.code.ToString(),
                                            CodeSet = cd.codeSystem,
                                            NegationInd = o.negationInd,
                                            AnsDate = start,
                                            Date = start
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For observations with the given template, records patient characteristics in two forms.
        /// An observation coded in 2.16.840.1.113883.6.1 gives an answer, and each SNOMED value of
        /// a nested observation gives an active Alert.
        /// </summary>
        void GetAlertObservation(POCD_MT000040Entry entry, string templateId, ref List<Alert> list, ref List<FormAnswer> answers)
        {
            if (entry.Item is POCD_MT000040Observation)
            {
                POCD_MT000040Observation o = entry.Item as POCD_MT000040Observation;
                if (o.templateId.Any(t => t.root == templateId))
                {
                    // The answer is stamped with the current time, not a time from the document.
                    // Its AnsText comes from o.code.ToString(), while Code is o.code.code.
                    if(o.code.codeSystem.Equals("2.16.840.1.113883.6.1"))    // LOINC
                    {
                        DateTime? start = DateTime.Now, end = DateTime.Now;
                        answers.Add(new FormAnswer { Code = o.code.code, AnsText = o.code.ToString(), CodeSet = o.code.codeSystem, NegationInd = o.negationInd, AnsDate = start, Date = start});
                    }

                    // Each nested observation whose first value is a SNOMED CD adds an ACTIVE
                    // Alert, with onset and add time both set to the start of that nested
                    // observation's effectiveTime. Values in other systems add nothing.
                    foreach (var r in o.entryRelationship)
                    {
                        if (r.Item is POCD_MT000040Observation)
                        {
                            var ob = r.Item as POCD_MT000040Observation;
                            
                            var cd = ob.value[0] as CD;

                            if (cd.codeSystem.Equals("2.16.840.1.113883.6.96"))
                            {
                                var cs = cd.code.ToString();
                                DateTime? start, end;

                                ParseDates(new[] { ob.effectiveTime }, out start, out end);

                                list.Add(new Alert { SNOCode = cs, OnsetDate = start, AddDateTime = start, Status = (int)STATUS.ACTIVE });
                            }
                        }
                    }
                }
            }
        }

        void GetAlertAct(POCD_MT000040Entry entry, string templateId, ref List<Alert> list)
        {
            // "2.16.840.1.113883.10.20.24.3.137" alert condition
            // "2.16.840.1.113883.10.20.24.3.135" problem
            // "2.16.840.1.113883.10.20.24.3.144" alert single score
            // "2.16.840.1.113883.10.20.24.3.2"   procedure request
            // "2.16.840.1.113883.10.20.24.3.32"  procedure order
            // "2.16.840.1.113883.10.20.22.4.12"  procedure activity act

            if (entry.Item is POCD_MT000040Act)
            {
                POCD_MT000040Act a = entry.Item as POCD_MT000040Act;
                if (a.templateId.Any(t => t.root == templateId))
                {
                    foreach (var r in a.entryRelationship)
                    {
                        if (r.Item is POCD_MT000040Observation)
                        {
                            var o = r.Item as POCD_MT000040Observation;
                            // Only nested observations templated 2.16.840.1.113883.10.20.24.3.135
                            // are read, and only the first value of each. Every Alert added here
                            // is ACTIVE, with onset and add time taken from the observation's
                            // start.
                            if (o.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.24.3.135"))
                            {
                                var cd = o.value[0] as CD;
                                DateTime? start, end;
                                ParseDates(new[] { o.effectiveTime }, out start, out end);

                                // Codes are chosen in this order: the SNOMED value itself, then
                                // the first SNOMED translation. Only when no translation is SNOMED
                                // is the first 2.16.840.1.113883.6.103 or 2.16.840.1.113883.6.90
                                // translation equal to "404.92" or "I13.0" used, which adds the
                                // fixed code 65443008. Any other code adds nothing.
                                if (cd.codeSystem.Equals("2.16.840.1.113883.6.96"))
                                {
                                    string cs = cd.code.ToString();

                                    list.Add(new Alert { SNOCode = cs, OnsetDate = start, AddDateTime = start, Status = (int)STATUS.ACTIVE });
                                }
                                else if (cd.translation != null && cd.translation.Any(t => t.codeSystem == "2.16.840.1.113883.6.96"))
                                {
                                    foreach (var c in cd.translation)
                                    {
                                        if(c.codeSystem == "2.16.840.1.113883.6.96")
                                        {
                                            list.Add(new Alert { SNOCode = c.code, OnsetDate = start, AddDateTime = start, Status = (int)STATUS.ACTIVE });
                                            break;
                                        }
                                    }
                                }
                                else if (cd.translation != null) // if not snomed
                                {

                                    foreach (CD c in cd.translation)
                                    {

                                        if (c.codeSystem == "2.16.840.1.113883.6.103" || c.codeSystem == "2.16.840.1.113883.6.90")
                                        {
                                            // ICD-9-CM Diagnosis Code Set
                                            if (c.code=="404.92" || // ICD-9-CM Diagnosis Code Set
                                                c.code=="I13.0")  // ICD-10-CM Diagnosis Code Set
                                            {
                                                // Hypertension ( 48194001, 38341003 or  65443008 )
                                                list.Add(new Alert { SNOCode = "65443008", OnsetDate = start, AddDateTime = start, Status = (int)STATUS.ACTIVE }); 
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns each top-level encounter templated 2.16.840.1.113883.10.20.22.4.49 into a
        /// Procedure. It applies the same D/M prefix rule as GetProcedureAct but does no discharge
        /// disposition lookup, so DispositionCode stays unset.
        /// </summary>
        void GetProcedureEncounters(POCD_MT000040Entry entry)
        {
            if (entry.Item is POCD_MT000040Encounter)
            {
                POCD_MT000040Encounter e = entry.Item as POCD_MT000040Encounter;
                if (e.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.22.4.49"))
                {
                    DateTime? start, end;
                    ParseDates(new[] { e.effectiveTime }, out start, out end);

                    string code = e.code.code.ToString();
                    // Same prefix rule as in GetProcedureAct: "1234" in 2.16.840.1.113883.6.13
                    // becomes "D1234", and codes from other systems are kept unchanged.
                    if (code[0] != 'D' && code[0] != 'M')
                    {
                        if (e.code.codeSystem.ToString().Equals("2.16.840.1.113883.6.13") || e.code.codeSystem.ToString().Equals("2.16.840.1.113883.6.12"))
                        {
                            code = string.Format("{0}{1}", (e.code.codeSystem.ToString().Equals("2.16.840.1.113883.6.13") ? "D" : "M"), e.code.code.ToString());
                        }
                    }
                    Procedures.Add(new Procedure { Code = code, Description = e.text.Text[0].ToString(), CodeSet = e.code.codeSystem.ToString(), Date = start });
                }
            }
        }

        /// <summary>
        /// Handles procedures templated 2.16.840.1.113883.10.20.24.3.64 that have a SNOMED code.
        /// Most become one Procedure. Two specific codes are redirected to a translation, and one
        /// kind of translation turns the entry into an Interventions answer instead. A negated
        /// procedure also adds its SNOMED refusal reasons to Interventions.
        /// </summary>
        void GetProceduresPerformed(POCD_MT000040Entry entry)
        {
            if (entry.Item is POCD_MT000040Procedure)
            {
                POCD_MT000040Procedure m = entry.Item as POCD_MT000040Procedure;
                if (m.templateId.Any(t => t.root == "2.16.840.1.113883.10.20.24.3.64"))
                {
                    // Procedures whose main code is not SNOMED are ignored entirely, including
                    // their refusal reasons.
                    if (m.code.codeSystem.ToString().Equals("2.16.840.1.113883.6.96"))
                    {
                        DateTime? start, end;
                        ParseDates(new[] { m.effectiveTime }, out start, out end);
                        var s = m.code.code.ToString();
                        var a = m.text.Text[0].ToString();
                        var codeSystem = "2.16.840.1.113883.6.96";
                        var dCode = String.Empty;

                        bool proc = true;

                        // For codes 86198006 and 302497006, a 2.16.840.1.113883.6.12 translation
                        // is preferred. Failing that, a 2.16.840.1.113883.6.285 translation sends
                        // the entry to Interventions instead of Procedures. With neither, codeSys
                        // stays "", and only a translation with an empty codeSystem could replace
                        // the SNOMED code.
                        if (m.code.code.ToString().Equals("86198006") || m.code.code.ToString().Equals("302497006"))
                        {
                            var codeSys = String.Empty;

                            // A null translation array leaves codeSys empty.
                            if (m.code.translation != null && m.code.translation.Any(t => t.codeSystem == "2.16.840.1.113883.6.12")) codeSys = "2.16.840.1.113883.6.12";   // CPT
                            else if (m.code.translation != null && m.code.translation.Any(t => t.codeSystem == "2.16.840.1.113883.6.285")) // HCPCS
                            {
                                proc = false;
                                codeSys = "2.16.840.1.113883.6.285";
                            }
                            
                            foreach(var c in m.code.translation ?? Enumerable.Empty<CD>())
                            {
                                if(c.codeSystem == codeSys)
                                {
                                    s = c.code;
                                    codeSystem = c.codeSystem;
                                    break;
                                }
                            }                            
                            // The 2.16.840.1.113883.6.285 path records the original SNOMED code as
                            // Code and the translation code as AnsText, and no Procedure is added
                            // for it.
                            if (!proc)
                            {
                                Interventions.Add(new FormAnswer
                                {
                                    Code = m.code.code.ToString(),
                                    AnsText = s,
                                    Date = start
                                });
                            }
                        }
                        if (proc)
                        {
                            // Any 2.16.840.1.113883.6.13 translation overrides the code chosen so
                            // far, even a 2.16.840.1.113883.6.12 one. DispositionCode then
                            // receives that code-system identifier; without such a translation it
                            // stays empty.
                            if (m.code.translation != null && m.code.translation.Any(t => t.codeSystem == "2.16.840.1.113883.6.13"))
                            {
                                foreach (var c in m.code.translation)
                                {
                                    if (c.codeSystem == "2.16.840.1.113883.6.13")
                                    {
                                        s = c.code;
                                        dCode = codeSystem = "2.16.840.1.113883.6.13";
                                        break;
                                    }
                                }
                            }
                            // Example: SNOMED code C with a 2.16.840.1.113883.6.13 translation
                            // "1234" gives Code "D1234" and CodeSet 2.16.840.1.113883.6.13. Code
                            // 86198006 with only a 2.16.840.1.113883.6.12 translation "5678" gives
                            // "M5678". A plain SNOMED code stays unprefixed.
                            if (s[0] != 'D' && s[0] != 'M')
                            {
                                if (codeSystem.Equals("2.16.840.1.113883.6.13") || codeSystem.Equals("2.16.840.1.113883.6.12"))
                                    s = string.Format("{0}{1}", (codeSystem.Equals("2.16.840.1.113883.6.13") ? "D" : "M"), s);
                            }

                            Procedures.Add
                            (
                                new Procedure 
                                { 
                                    Code = s, 
                                    Description = a, 
                                    CodeSet = codeSystem, 
                                    NegationInd = m.negationInd, 
                                    DispositionCode = dCode, 
                                    Date = start 
                                }
                            ); 
                        }       
                        
                        // Refusal reasons of a negated procedure go to Interventions, with the
                        // final, possibly prefixed, procedure code as AnsText. This runs for both
                        // the Procedure path and the 2.16.840.1.113883.6.285 path.
                        if(m.negationInd)
                        {
                            foreach(var r in m.entryRelationship)
                            {
                                if(r.Item is POCD_MT000040Observation)
                                {
                                    var o = r.Item as POCD_MT000040Observation;
                                    var cd = o.value[0] as CD;
                                    if (cd.codeSystem.Equals("2.16.840.1.113883.6.96"))
                                    {
                                        Interventions.Add(new FormAnswer { Code = cd.code.ToString(), AnsText = s, CodeSet = "2.16.840.1.113883.6.96", NegationInd = m.negationInd, Date = start} );
                                    }
                                }
                            }
                        }                      
                    }
                }
            }
        }

        /// <summary>
        /// The GetCQM* getters return the field lists themselves, not copies. Callers therefore see
        /// additions from later GetCQMData calls, and any change a caller makes alters the parser's
        /// own lists.
        /// </summary>
        public List<FormAnswer> GetCQMPhysicalExams()
        {
            return PhysicalExams;
        }

        public List<Alert> GetCQMDiagnosis()
        {
            return Diagnosis;
        }

        public List<Procedure> GetCQMProcedures()
        {
            return Procedures;
        }

        public List<FormAnswer> GetCQMLabTests()
        {
            return LabTests;
        }

        public List<FormAnswer> GetCQMInterventions()
        {
            return Interventions;
        }

        public List<FormAnswer> GetCQMCommunications()
        {
            return Communications;
        }

        public List<FormAnswer> GetCQMDiagnosticStudy()
        {
            return DiagnosticStudy;
        }

        public List<Alert> GetCQMPatientCharacteristics()
        {
            return PatientCharacteristics;
        }

        public List<FormAnswer> GetCQMPatientFormCharacteristics()
        {
            return PatientFormCharacteristics;
        }

        public List<FormAnswer> GetCQMMedicationAdministered()
        {
            return Medications;
        }

        public List<Medication> GetCQMMedicationOrdered()
        {
            return MedicationsOrdered;
        }
    }
}
