/*
 * Builds the in-memory description of the FITEMCOL table: fifteen columns with byte offsets, two
 * indexes and a header joining them. All of it is set in the constructor and returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class FITEMCOL
    {
        public List<stHdrOO4Ocol> FITEMCOL_col { get; set; }
        public List<stHdrOO4Oindex> FITEMCOL_idx { get; set; }
        public stHdrOO4Otbl FITEMCOL_tab { get; set; }

        /// <summary>
        /// Returns whatever FITEMCOL_tab holds. The property has a public setter, so this is the
        /// constructor's header only while no caller has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return FITEMCOL_tab;
        }

        public FITEMCOL()
        {
            // The same layout rule holds here: each column starts 2 past the previous lEndPos. So
            // AnsListDesc at 102 to 153 (lMaxLen 51) is followed by AnsDate at 155. The three
            // columns with siType 12 and lPrec 1 each take 8 bytes.
            FITEMCOL_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol() { siColId = 1, szName = "FItemCol", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 3, szName = "Column", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 4, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 5, szName = "AnsText", siType = 1, lPrec = 50, lBegPos = 40, lEndPos = 91, lMaxLen = 51 },
 new stHdrOO4Ocol() { siColId = 6, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 93, lEndPos = 100, lMaxLen = 7 },
 new stHdrOO4Ocol() { siColId = 7, szName = "AnsListDesc", siType = 1, lPrec = 50, lBegPos = 102, lEndPos = 153, lMaxLen = 51 },
 new stHdrOO4Ocol() { siColId = 8, szName = "AnsDate", siType = 12, lPrec = 1, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 9, szName = "CanChangeText", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 10, szName = "CanDelete", siType = 2, lPrec = 5, lBegPos = 175, lEndPos = 183, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 11, szName = "ColSize", siType = 2, lPrec = 5, lBegPos = 185, lEndPos = 193, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 12, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 195, lEndPos = 203, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 205, lEndPos = 213, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 14, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 215, lEndPos = 223, lMaxLen = 8 },
 new stHdrOO4Ocol() { siColId = 15, szName = "OrgFItemCol", siType = 2, lPrec = 10, lBegPos = 225, lEndPos = 233, lMaxLen = 8 }

            };
            List<stHdrOO4Oindex> x = new List<stHdrOO4Oindex>();
            // This is a non-unique index on FItem (siColId 2); FITEMCOL_PRIMARY below is the
            // unique one on FItemCol (siColId 1).
            x.Add(new stHdrOO4Oindex() { szTableName = "FITEMCOL", siIdxId = 1, szName = "FITEMCOL_FITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            x.Add(new stHdrOO4Oindex() { szTableName = "FITEMCOL", siIdxId = 2, szName = "FITEMCOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            FITEMCOL_idx = x;
            // siNumCol 15 and siNumIdx 2 are kept by hand and must match the list counts. lRecSize
            // 235 is OrgFItemCol's lEndPos 233 plus 2.
            FITEMCOL_tab = new stHdrOO4Otbl() { szTableName = "FITEMCOL", siNumCol = 15, lRecSize = 235, lBufSize = 306, pColumn = FITEMCOL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMCOL_idx };
        }
    }
}
