/*
 * Describes the expected EF_ACCESSRIGHTS table layout: seven columns, two indexes and a table
 * record referring to both lists. The constructor builds the lists before the table record so that
 * pColumn and pIndex receive them, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_ACCESSRIGHTS
    {
        /// <summary>
        /// The index records point at these columns through their siColId values, not their list
        /// positions.
        /// </summary>
        public List<stHdrOO4Ocol> EF_ACCESSRIGHTS_col { get; set; }
        public List<stHdrOO4Oindex> EF_ACCESSRIGHTS_idx { get; set; }
        public stHdrOO4Otbl EF_ACCESSRIGHTS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ACCESSRIGHTS_tab;
        }

        public EF_ACCESSRIGHTS() {
            EF_ACCESSRIGHTS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Two 33-wide UCHAR identifiers come first, then five STR columns that each
                    // keep lMaxLen 8 whether lPrec is 10 or 5. Every column starts at the previous
                    // lEndPos plus 2.
                    siColId = 1, szName = "Id", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33
                },
                new stHdrOO4Ocol() {
                    siColId = 2, szName = "AccessProfileId", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33
                },
                new stHdrOO4Ocol() {
                    siColId = 3, szName = "SLevel", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 4, szName = "Access", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 5, szName = "CanApprove", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 6, szName = "CanDeny", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 7, szName = "Audit", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8
                },
            };
            EF_ACCESSRIGHTS_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() {
                    // Each index keys on one column, and lKeyLen is that column's lMaxLen plus 2.
                    // Audit, siColId 7, gives 10, and Id gives 35.
                    szTableName = "EF_ACCESSRIGHTS", siIdxId = 1, szName = "EF_ACCESSRIGHTS_AIDKEY", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{7}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EF_ACCESSRIGHTS", siIdxId = 2, szName = "EF_ACCESSRIGHTS_PK", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}
                },
            };
            // siNumCol 7 and siNumIdx 2 are literals matching the list counts. siPrimaryIdx 1 is
            // the zero-based position of EF_ACCESSRIGHTS_PK, and lRecSize 120 is Audit's lEndPos
            // 118 plus 2.
            EF_ACCESSRIGHTS_tab = new stHdrOO4Otbl() {
                szTableName = "EF_ACCESSRIGHTS", siNumCol = 7, lRecSize = 120, lBufSize = 154, pColumn = EF_ACCESSRIGHTS_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = EF_ACCESSRIGHTS_idx
            };            
        }
    }
}
