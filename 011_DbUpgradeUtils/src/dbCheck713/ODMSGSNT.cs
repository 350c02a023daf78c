/*
 * Lays out the seven-column ODMSGSNT table as stHdrOO4O metadata: each column's byte range within
 * a record, a unique single-column primary index, and a table header built from both lists.
 * Everything is assigned in the constructor and read back through GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ODMSGSNT
    {
        public List<stHdrOO4Ocol> ODMSGSNT_col { get; set; }
        public List<stHdrOO4Oindex> ODMSGSNT_idx { get; set; }
        public stHdrOO4Otbl ODMSGSNT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ODMSGSNT_tab;
        }
        public ODMSGSNT()
        {
            // Producer is siType 96 with lPrec 10, so it takes 11 bytes (20 to 31), while Type
            // keeps 8 bytes despite its lPrec 5, the same as every siType 2 and 12 column here.
            ODMSGSNT_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "OdMsgSnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 }, new stHdrOO4Ocol() { siColId = 4, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 33, lEndPos = 40, lMaxLen = 7 }, new stHdrOO4Ocol() { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 62, lEndPos = 70, lMaxLen = 8 } };
            ODMSGSNT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "ODMSGSNT",siIdxId=1,szName="ODMSGSNT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId = new short[] { 1 }
                }
            };
            // siNumCol 7 and siNumIdx 1 are literals that match the list counts; adding a column
            // means updating them and lRecSize (last lEndPos 70 plus 2) by hand.
            ODMSGSNT_tab = new stHdrOO4Otbl() { szTableName = "ODMSGSNT", siNumCol = 7, lRecSize = 72, lBufSize = 98, pColumn = ODMSGSNT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODMSGSNT_idx };
        }
    }//class ODMSGSNT
}
