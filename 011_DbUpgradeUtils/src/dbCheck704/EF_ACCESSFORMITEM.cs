/*
 * Describes the expected EF_ACCESSFORMITEM table layout: eight columns, eight indexes and a table
 * record that points at both lists. The constructor fills the lists before building the table
 * record, so that pColumn and pIndex receive them, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_ACCESSFORMITEM
    {
        /// <summary>
        /// There are seven 33-wide UCHAR identifier columns followed by one STR column. Their order
        /// fixes the siColId values that the index records use.
        /// </summary>
        public List<stHdrOO4Ocol> EF_ACCESSFORMITEM_col { get; set; }
        /// <summary>
        /// Index records are listed alphabetically by name, so the primary key lands at list
        /// position 4 with siIdxId 5.
        /// </summary>
        public List<stHdrOO4Oindex> EF_ACCESSFORMITEM_idx { get; set; }
        public stHdrOO4Otbl EF_ACCESSFORMITEM_tab { get; set; }
        /// <summary>
        /// The returned record shares its list objects with the _col and _idx properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ACCESSFORMITEM_tab;
        }

        public EF_ACCESSFORMITEM() {
            EF_ACCESSFORMITEM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // A UCHAR column's lMaxLen is lPrec plus 1, so 32 gives 33. Each next column
                    // starts at the previous lEndPos plus 2: this one spans 0 to 33, and the next
                    // begins at 35.
                    siColId = 1, szName = "Id", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33
                },
                new stHdrOO4Ocol() {
                    siColId = 2, szName = "AccessProfileId", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33
                },
                new stHdrOO4Ocol() {
                    siColId = 3, szName = "FormId", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33
                },
                new stHdrOO4Ocol() {
                    siColId = 4, szName = "FormPageId", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 32, lBegPos = 105, lEndPos = 138, lMaxLen = 33
                },
                new stHdrOO4Ocol() {
                    siColId = 5, szName = "PageSectionId", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 32, lBegPos = 140, lEndPos = 173, lMaxLen = 33
                },
                new stHdrOO4Ocol() {
                    siColId = 6, szName = "SectionQuestionId", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 32, lBegPos = 175, lEndPos = 208, lMaxLen = 33
                },
                new stHdrOO4Ocol() {
                    siColId = 7, szName = "SmartSubQuestionId", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 32, lBegPos = 210, lEndPos = 243, lMaxLen = 33
                },
                new stHdrOO4Ocol() {
                    siColId = 8, szName = "Audit", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 10, lBegPos = 245, lEndPos = 253, lMaxLen = 8
                },
            };
            EF_ACCESSFORMITEM_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() {
                    // lKeyLen is the key column's lMaxLen plus 2. Audit, siColId 8, gives 8 plus 2
                    // = 10, and each 33-wide UCHAR key below gives 35.
                    szTableName = "EF_ACCESSFORMITEM", siIdxId = 1, szName = "EF_ACCESSFORMITEM_AIDKEY", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{8}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EF_ACCESSFORMITEM", siIdxId = 2, szName = "EF_ACCESSFORMITEM_APIDKEY", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EF_ACCESSFORMITEM", siIdxId = 3, szName = "EF_ACCESSFORMITEM_FIDKEY", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{3}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EF_ACCESSFORMITEM", siIdxId = 4, szName = "EF_ACCESSFORMITEM_FPGIDKEY", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{4}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EF_ACCESSFORMITEM", siIdxId = 5, szName = "EF_ACCESSFORMITEM_PK", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EF_ACCESSFORMITEM", siIdxId = 6, szName = "EF_ACCESSFORMITEM_PSIDKEY", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{5}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EF_ACCESSFORMITEM", siIdxId = 7, szName = "EF_ACCESSFORMITEM_SQIDKEY", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{6}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EF_ACCESSFORMITEM", siIdxId = 8, szName = "EF_ACCESSFORMITEM_SSQIDKEY", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{7}
                },
            };
            // siNumCol 8 and siNumIdx 8 are literals matching the list counts, so they must change
            // with the lists. siPrimaryIdx 4 is zero-based and selects EF_ACCESSFORMITEM_PK.
            // lRecSize 255 is Audit's lEndPos 253 plus 2.
            EF_ACCESSFORMITEM_tab = new stHdrOO4Otbl() {
                szTableName = "EF_ACCESSFORMITEM", siNumCol = 8, lRecSize = 255, lBufSize = 266, pColumn = EF_ACCESSFORMITEM_col,
                siNumIdx = 8, siPrimaryIdx = 4, pIndex = EF_ACCESSFORMITEM_idx
            };            
        }
    }
}
