/*
 * Describes the CFORMCD table: the constructor builds 18 column entries and a single primary
 * index, then wraps both lists in a header that GetTableDefn returns unchanged. The lists must
 * exist before the header is built, since its initializer copies the current property values into
 * pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CFORMCD
    {
        public List<stHdrOO4Ocol> CFORMCD_col { get; set; }
        public List<stHdrOO4Oindex> CFORMCD_idx { get; set; }
        public stHdrOO4Otbl CFORMCD_tab { get; set; }

        /// <summary>
        /// Plain accessor with no recomputation, so whatever was done to CFORMCD_tab or its lists
        /// after construction is what callers see.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CFORMCD_tab;
        }

        public CFORMCD()
        {
            // FormCode and Description have lMaxLen one above lPrec (6 to 7, 30 to 31), while the
            // other columns take 8 positions each. With the 2-position gap, column 3 starts at 40
            // + 2 = 42 and each later column starts 10 further on.
            CFORMCD_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol(){siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol(){siColId = 3, szName = "FormType", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "LaserDrawn", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 5, szName = "MultiPage", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 6, szName = "CFormCdId", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 7, szName = "UseDigitalSig", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 8, szName = "PrintPtSigDate", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 9, szName = "BlockPtSig", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 10, szName = "UseApprovalFaculty", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 11, szName = "MarkMissingTeeth", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 12, szName = "PaidAssign", siType = 2, lPrec = 5, lBegPos = 132, lEndPos = 140, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 13, szName = "PaidNonAssign", siType = 2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 14, szName = "UseNPI", siType = 2, lPrec = 5, lBegPos = 152, lEndPos = 160, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 15, szName = "UseTreatDrToBill", siType = 2, lPrec = 5, lBegPos = 162, lEndPos = 170, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 16, szName = "Punctuation", siType = 2, lPrec = 5, lBegPos = 172, lEndPos = 180, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 17, szName = "PrintClaimNo", siType = 2, lPrec = 5, lBegPos = 182, lEndPos = 190, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 18, szName = "DefaultOrtho", siType = 2, lPrec = 5, lBegPos = 192, lEndPos = 200, lMaxLen = 8}
            };
            // lKeyLen 9 is FormCode's lMaxLen 7 plus 2, the same per-column rule the other index
            // entries follow, so it has to change with FormCode's width.
            CFORMCD_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex(){szTableName = "CFORMCD", siIdxId = 1, szName = "CFORMCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 } }
            };
            // lRecSize 202 is DefaultOrtho's lEndPos 200 plus 2, and siPrimaryIdx 0 points at the
            // only index entry.
            CFORMCD_tab = new stHdrOO4Otbl()
            {
                szTableName = "CFORMCD",
                siNumCol = 18,
                lRecSize = 202,
                lBufSize = 298,
                pColumn = CFORMCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CFORMCD_idx
            };
        }
    }
}
