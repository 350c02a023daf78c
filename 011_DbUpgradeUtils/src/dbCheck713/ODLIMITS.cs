/*
 * Holds the layout of the four-column ODLIMITS table: where each column sits inside a record, a
 * unique primary key on the Overdue column, and a table header that ties them together for
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ODLIMITS
    {
        public List<stHdrOO4Ocol> ODLIMITS_col { get; set; }
        public List<stHdrOO4Oindex> ODLIMITS_idx { get; set; }
        public stHdrOO4Otbl ODLIMITS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ODLIMITS_tab;
        }
        public ODLIMITS()
        {
            // Each column starts 2 past the previous lEndPos, and lEndPos is lBegPos plus lMaxLen:
            // Overdue 0+7=7, Limit 9+8=17, Frequency 19+8=27, Date 29+8=37.
            ODLIMITS_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, new stHdrOO4Ocol() { siColId = 2, szName = "Limit", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "Frequency", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 } };
            ODLIMITS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "ODLIMITS",siIdxId=1,szName="ODLIMITS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9, siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 39 is the last lEndPos 37 plus 2; siPrimaryIdx 0 is the list position of
            // the single index, whose own siIdxId is 1.
            ODLIMITS_tab = new stHdrOO4Otbl() { szTableName = "ODLIMITS", siNumCol = 4, lRecSize = 39, lBufSize = 58, pColumn = ODLIMITS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODLIMITS_idx };
        }
    }//class ODLIMITS
}
