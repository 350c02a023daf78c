/*
 * Describes the MEDALERT table: eleven columns and five indexes, of which only MEDALERT_PRIMARY is
 * unique. The constructor fills the column list, adds the indexes in siIdxId order 1 to 5, then
 * builds the header from both lists, which GetTableDefn returns. Three of the non-unique indexes
 * begin with AlertType, and the fourth covers SNOCode alone.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class MEDALERT
    {
        public List<stHdrOO4Ocol> MEDALERT_col { get; set; }
        public List<stHdrOO4Oindex> MEDALERT_idx { get; set; }
        public stHdrOO4Otbl MEDALERT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return MEDALERT_tab; }
        public MEDALERT()
        {
            // Note is the wide column, with lPrec 4000 and lMaxLen 4001, running from 308 to 4309,
            // so every column after it starts at 4311 or later.
            MEDALERT_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() { siColId = 1, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 2, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 4, szName = "Code", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256 },
new stHdrOO4Ocol() { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 308, lEndPos = 4309, lMaxLen = 4001 },
new stHdrOO4Ocol() { siColId = 8, szName = "Color", siType = 2, lPrec = 10, lBegPos = 4311, lEndPos = 4319, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 9, szName = "eRxSyncAudit", siType = 2, lPrec = 10, lBegPos = 4321, lEndPos = 4329, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 10, szName = "RcopiaID", siType = 1, lPrec = 32, lBegPos = 4331, lEndPos = 4364, lMaxLen = 33 },
new stHdrOO4Ocol() { siColId = 11, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 4366, lEndPos = 4385, lMaxLen = 19 }
            };
            List<stHdrOO4Oindex> ldxArr = new List<stHdrOO4Oindex>();
            // Each lKeyLen sums lMaxLen plus two over its key columns: AlertType 8 and Code 8 give
            // (8+2)+(8+2) = 20.
            ldxArr.Add(new stHdrOO4Oindex()
            {
                szTableName = "MEDALERT",
                siIdxId = 1,
                szName = "MEDALERT_CODEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 4 }
            });
            // The primary index is added second, so it sits at zero-based position 1 in the list;
            // siPrimaryIdx in the header below is 1, matching that position, and reordering these
            // Add calls changes it.
            ldxArr.Add(new stHdrOO4Oindex()
            {
                szTableName = "MEDALERT",
                siIdxId = 2,
                szName = "MEDALERT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // AlertType 8 and RcopiaID 33 give (8+2)+(33+2) = 45.
            ldxArr.Add(new stHdrOO4Oindex()
            {
                szTableName = "MEDALERT",
                siIdxId = 3,
                szName = "MEDALERT_RCOPIAKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 45,
                siColIdxId = new short[] { 2, 10 }
            });
            // This index keys SNOCode alone: lMaxLen 19 plus two gives 21.
            ldxArr.Add(new stHdrOO4Oindex()
            {
                szTableName = "MEDALERT",
                siIdxId = 4,
                szName = "MEDALERT_SNOCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 21,
                siColIdxId = new short[] { 11 }
            });
            // AlertType, Type and Code, 8 positions each, give 3 × (8+2) = 30.
            ldxArr.Add(new stHdrOO4Oindex()
            {
                szTableName = "MEDALERT",
                siIdxId = 5,
                szName = "MEDALERT_TYPEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 2, 3, 4 }
            });
            MEDALERT_idx = ldxArr;
            // lRecSize 4387 is SNOCode's lEndPos, 4385, plus two; siNumCol 11 and siNumIdx 5 are
            // literals that match the list counts.
            MEDALERT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MEDALERT",
                siNumCol = 11,
                lRecSize = 4387,
                lBufSize = 4422,
                pColumn = MEDALERT_col,
                siNumIdx = 5,
                siPrimaryIdx = 1,
                pIndex = MEDALERT_idx
            };
        }
    }
}
