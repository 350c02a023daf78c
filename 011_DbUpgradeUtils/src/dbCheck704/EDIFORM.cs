/*
 * Describes the expected EDIFORM table layout as data. The constructor fills a list of column
 * records and a list of index records, then builds a table record that points at both lists, and
 * GetTableDefn hands that record out.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EDIFORM
    {
        public List<stHdrOO4Ocol> EDIFORM_col { get; set; }
        /// <summary>
        /// siIdxId is one-based, while the table record's siPrimaryIdx counts list positions from
        /// zero.
        /// </summary>
        public List<stHdrOO4Oindex> EDIFORM_idx { get; set; }
        public stHdrOO4Otbl EDIFORM_tab { get; set; }
        /// <summary>
        /// pColumn and pIndex in the returned record hold the same list objects as the _col and
        /// _idx properties, so edits to those lists show through it. Assigning a new list to a
        /// property afterward leaves the record pointing at the old one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EDIFORM_tab;
        }

        /// <summary>
        /// The lists are built before the table record, because it reads EDIFORM_col and
        /// EDIFORM_idx when it is made and would get null otherwise.
        /// </summary>
        public EDIFORM() {
            EDIFORM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Each lBegPos is the previous lEndPos plus 2, and lEndPos minus lBegPos
                    // equals lMaxLen. EDIForm spans 0 to 8, so FormType starts at 10. For UCHAR
                    // and LONG columns lMaxLen is lPrec plus 1 (2 gives 3, 15 gives 16), while STR
                    // columns keep lMaxLen 8 whatever their lPrec.
                    siColId = 1, szName = "EDIForm", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 2, szName = "FormType", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 3, szName = "FormTrxCode", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 2, lBegPos = 20, lEndPos = 23, lMaxLen = 3
                },
                new stHdrOO4Ocol() {
                    siColId = 4, szName = "FormStatus", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 1, lBegPos = 25, lEndPos = 27, lMaxLen = 2
                },
                new stHdrOO4Ocol() {
                    siColId = 5, szName = "InsCoTrxId", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 6, szName = "Claim", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 7, szName = "SendAudit", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 8, szName = "CONTENT", siType = (short)enumCOLTYPE.FLD_TYPE_MEMO,
                    lPrec = 1, lBegPos = 59, lEndPos = 543, lMaxLen = 484
                },
                new stHdrOO4Ocol() {
                    siColId = 9, szName = "ErrorType", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 5, lBegPos = 545, lEndPos = 553, lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 10, szName = "ErrorCode", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 6, lBegPos = 555, lEndPos = 562, lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 11, szName = "Network", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 6, lBegPos = 564, lEndPos = 571, lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 12, szName = "OrigClaim", siType = (short)enumCOLTYPE.FLD_TYPE_LONG,
                    lPrec = 15, lBegPos = 573, lEndPos = 589, lMaxLen = 16
                },
            };
            // The third index lists no key columns, so siFldsInKey and lKeyLen are both 0, yet it
            // still counts toward siNumIdx.
            EDIFORM_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() {
                    // siColIdxId holds siColId values, so {6} keys on Claim. lKeyLen 10 is Claim's
                    // lMaxLen 8 plus 2.
                    szTableName = "EDIFORM", siIdxId = 1, szName = "EDIFORM_CLAIMKEY", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{6}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EDIFORM", siIdxId = 2, szName = "EDIFORM_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EDIFORM", siIdxId = 3, szName = "SYS_IL0000035058C00008$$", siPrimary = 0, siUnique = 1,
                    siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{}
                },
            };
            // lRecSize 591 is OrigClaim's lEndPos 589 plus 2, and siPrimaryIdx 1 selects
            // EDIFORM_PRIMARY. siNumCol and siNumIdx are literals, not counted from the lists, so
            // they must change whenever the lists do.
            EDIFORM_tab = new stHdrOO4Otbl() {
                szTableName = "EDIFORM", siNumCol = 12, lRecSize = 591, lBufSize = 630, pColumn = EDIFORM_col,
                siNumIdx = 3, siPrimaryIdx = 1, pIndex = EDIFORM_idx
            };            
        }
    }
}
