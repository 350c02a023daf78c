/*
 * Holds the SLRAUDIT table definition as literal data: the constructor fills ten column records
 * and four index records, then wraps both lists in a table record with counts and sizes, which
 * GetTableDefn returns. All offsets, lengths and counts are hand-kept literals that must agree
 * with each other.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class SLRAUDIT
    {
        public List<stHdrOO4Ocol> SLRAUDIT_col { get; set; }
        public List<stHdrOO4Oindex> SLRAUDIT_idx { get; set; }
        public stHdrOO4Otbl SLRAUDIT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SLRAUDIT_tab;
        }

        public SLRAUDIT()
        {
            // Each column starts two bytes after the previous one ends, with lEndPos = lBegPos +
            // lMaxLen; e.g. IDDESC spans 50 to 251, so SubIDNo starts at 253. siType 2 columns
            // take 8 bytes whatever lPrec is, while siType 1 columns take lPrec + 1.
            SLRAUDIT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName = "SLRAudit", siType = 2, lPrec = 10, lBegPos = 0, lMaxLen = 8, lEndPos = 8 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 10, lMaxLen = 8, lEndPos = 18 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lMaxLen = 8, lEndPos = 28 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lMaxLen = 8, lEndPos = 38 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=5, szName = "IDNo", siType = 2, lPrec = 10, lBegPos = 40, lMaxLen = 8, lEndPos = 48 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=6, szName = "IDDesc", siType = 1, lPrec = 200, lBegPos = 50, lMaxLen = 201, lEndPos = 251 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=7, szName = "SubIDNo", siType = 2, lPrec = 10, lBegPos = 253, lMaxLen = 8, lEndPos = 261 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=8, szName = "SubIDDesc", siType = 1, lPrec = 200, lBegPos = 263, lMaxLen = 201, lEndPos = 464 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=9, szName = "OldVal", siType = 2, lPrec = 5, lBegPos = 466, lMaxLen = 8, lEndPos = 474 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=10, szName = "NewVal", siType = 2, lPrec = 5, lBegPos = 476, lMaxLen = 8, lEndPos = 484 }
            };
            // lKeyLen adds lMaxLen + 2 for each key column: IDDESC gives 201 + 2 = 203, and
            // SLRAUDIT_TYPE over columns 4, 5 and 7 gives 3 × (8 + 2) = 30.
            SLRAUDIT_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            SLRAUDIT_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SLRAUDIT", siIdxId = 1, szName = "SLRAUDIT_IDDESC", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 203, siColIdxId = new short[] { 6 } });
            // The only index with siPrimary set sits second in this list, which is why the table
            // record below uses siPrimaryIdx = 1.
            SLRAUDIT_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SLRAUDIT", siIdxId = 2, szName = "SLRAUDIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            SLRAUDIT_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SLRAUDIT", siIdxId = 3, szName = "SLRAUDIT_SROLE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            SLRAUDIT_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SLRAUDIT", siIdxId = 4, szName = "SLRAUDIT_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 4, 5, 7 } });

            // Built after the lists because pColumn and pIndex take them, and building it earlier
            // would store null. lRecSize 486 is the last lEndPos 484 plus 2.
            SLRAUDIT_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "SLRAUDIT",
                siNumCol = 10,
                lBufSize = 522,
                lRecSize = 486,
                pColumn = SLRAUDIT_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = SLRAUDIT_idx
            };
        }

    }

}
