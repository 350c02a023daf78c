/*
 * Builds the in-memory schema for EF_ACCESSFORMITEM: seven equal-width 33-byte columns and one
 * 8-byte column, eight single-column indexes, and a header holding both lists. The constructor
 * fills the columns, then the indexes, then the header, and GetTableDefn returns the header. Every
 * column is the key of exactly one index, and index key lengths are derived from the column widths
 * defined here.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_ACCESSFORMITEM
    {
        /// <summary>
        /// siColIdxId values in the index list refer to the siColId numbers in this list.
        /// </summary>
        public List<stHdrOO4Ocol> EF_ACCESSFORMITEM_col { get; set; }
        public List<stHdrOO4Oindex> EF_ACCESSFORMITEM_idx { get; set; }
        public stHdrOO4Otbl EF_ACCESSFORMITEM_tab { get; set; }

        /// <summary>
        /// Returns the header created in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ACCESSFORMITEM_tab;
        }

        public EF_ACCESSFORMITEM()
        {
            // Each of the seven siType 96 columns has lPrec 32 and lMaxLen 33 and sits 35 bytes
            // after the previous one, starting at 0, 35, 70 and so on up to 210. Audit follows at
            // 245 and ends at 253 as an 8-byte siType 2 column. Widening one of the 33-byte
            // columns shifts every offset after it.
            EF_ACCESSFORMITEM_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol{ siColId= 1,
                                szName= "Id",
                                siType= 96,
                                lPrec= 32,
                                lBegPos= 0,
                                lEndPos= 33,
                                lMaxLen= 33 },
               new stHdrOO4Ocol{ siColId= 2,
                                szName= "AccessProfileId",
                                siType= 96,
                                lPrec= 32,
                                lBegPos= 35,
                                lEndPos= 68,
                                lMaxLen= 33 },
               new stHdrOO4Ocol{ siColId= 3,
                                szName= "FormId",
                                siType= 96,
                                lPrec= 32,
                                lBegPos= 70,
                                lEndPos= 103,
                                lMaxLen= 33 },
               new stHdrOO4Ocol{ siColId= 4,
                                szName= "FormPageId",
                                siType= 96,
                                lPrec= 32,
                                lBegPos= 105,
                                lEndPos= 138,
                                lMaxLen= 33 },
               new stHdrOO4Ocol{ siColId= 5,
                                szName= "PageSectionId",
                                siType= 96,
                                lPrec= 32,
                                lBegPos= 140,
                                lEndPos= 173,
                                lMaxLen= 33 },
               new stHdrOO4Ocol{ siColId= 6,
                                szName= "SectionQuestionId",
                                siType= 96,
                                lPrec= 32,
                                lBegPos= 175,
                                lEndPos= 208,
                                lMaxLen= 33 },
               new stHdrOO4Ocol{ siColId= 7,
                                szName= "SmartSubQuestionId",
                                siType= 96,
                                lPrec= 32,
                                lBegPos= 210,
                                lEndPos= 243,
                                lMaxLen= 33 },
               new stHdrOO4Ocol{ siColId= 8,
                                szName= "Audit",
                                siType= 2,
                                lPrec= 10,
                                lBegPos= 245,
                                lEndPos= 253,
                                lMaxLen= 8 } 
            };

            // The entries are in name order rather than column order, so siIdxId and position do
            // not follow siColId: AIDKEY comes first but keys on column 8, Audit. The key lengths
            // are each column's lMaxLen plus 2, giving 33 + 2 = 35 for the identifier columns and
            // 8 + 2 = 10 for Audit. Only the PK entry is primary and unique.
            EF_ACCESSFORMITEM_idx = new List<stHdrOO4Oindex>
            {
               new stHdrOO4Oindex{   szTableName= "EF_ACCESSFORMITEM",
                                    siIdxId= 1,
                                    szName= "EF_ACCESSFORMITEM_AIDKEY",
                                    siPrimary= 0,
                                    siUnique= 0,
                                    siFldsInKey= 1,
                                    lKeyLen= 10,
                                    siColIdxId= new short[] {8} },
               new stHdrOO4Oindex{   szTableName= "EF_ACCESSFORMITEM",
                                    siIdxId= 2,
                                    szName= "EF_ACCESSFORMITEM_APIDKEY",
                                    siPrimary= 0,
                                    siUnique= 0,
                                    siFldsInKey= 1,
                                    lKeyLen= 35,
                                    siColIdxId= new short[] {2} },
               new stHdrOO4Oindex{   szTableName= "EF_ACCESSFORMITEM",
                                    siIdxId= 3,
                                    szName= "EF_ACCESSFORMITEM_FIDKEY",
                                    siPrimary= 0,
                                    siUnique= 0,
                                    siFldsInKey= 1,
                                    lKeyLen= 35,
                                    siColIdxId= new short[] {3} },
               new stHdrOO4Oindex{   szTableName= "EF_ACCESSFORMITEM",
                                    siIdxId= 4,
                                    szName= "EF_ACCESSFORMITEM_FPGIDKEY",
                                    siPrimary= 0,
                                    siUnique= 0,
                                    siFldsInKey= 1,
                                    lKeyLen= 35,
                                    siColIdxId= new short[] {4} },
               new stHdrOO4Oindex{   szTableName= "EF_ACCESSFORMITEM",
                                    siIdxId= 5,
                                    szName= "EF_ACCESSFORMITEM_PK",
                                    siPrimary= 1,
                                    siUnique= 1,
                                    siFldsInKey= 1,
                                    lKeyLen= 35,
                                    siColIdxId= new short[] {1} },
               new stHdrOO4Oindex{   szTableName= "EF_ACCESSFORMITEM",
                                    siIdxId= 6,
                                    szName= "EF_ACCESSFORMITEM_PSIDKEY",
                                    siPrimary= 0,
                                    siUnique= 0,
                                    siFldsInKey= 1,
                                    lKeyLen= 35,
                                    siColIdxId= new short[] {5} },
               new stHdrOO4Oindex{   szTableName= "EF_ACCESSFORMITEM",
                                    siIdxId= 7,
                                    szName= "EF_ACCESSFORMITEM_SQIDKEY",
                                    siPrimary= 0,
                                    siUnique= 0,
                                    siFldsInKey= 1,
                                    lKeyLen= 35,
                                    siColIdxId= new short[] {6} },
               new stHdrOO4Oindex{   szTableName= "EF_ACCESSFORMITEM",
                                    siIdxId= 8,
                                    szName= "EF_ACCESSFORMITEM_SSQIDKEY",
                                    siPrimary= 0,
                                    siUnique= 0,
                                    siFldsInKey= 1,
                                    lKeyLen= 35,
                                    siColIdxId= new short[] {7} } 
            };

            // siPrimaryIdx 4 is the zero-based position of EF_ACCESSFORMITEM_PK, the fifth entry,
            // with siIdxId 5. Inserting an index ahead of it in the list requires changing this
            // value. lRecSize 255 is Audit's lEndPos of 253 plus 2, and siNumIdx 8 equals the
            // number of entries.
            EF_ACCESSFORMITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_ACCESSFORMITEM",
                siNumCol = 8,
                lRecSize = 255,
                lBufSize = 266,
                pColumn = EF_ACCESSFORMITEM_col,
                siNumIdx = 8,
                siPrimaryIdx = 4,
                pIndex = EF_ACCESSFORMITEM_idx
            };
        }
    }
}
