/*
 * Describes the fixed record layout of the ISETTINGOVR table, built entirely in the constructor.
 * It has four columns, a single-column unique primary index on iSettingOvr, and a header that
 * links them. GetTableDefn hands back that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class ISETTINGOVR
    {
        public List<stHdrOO4Ocol> ISETTINGOVR_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGOVR_idx { get; set; }
        public stHdrOO4Otbl ISETTINGOVR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGOVR_tab;
        }

        public ISETTINGOVR()
        {
            // The offsets chain with a two-byte gap between columns: Key spans 10 to 266, and
            // Order starts at 268. Value's lMaxLen of 4001 is lPrec + 1, so it ends at 278 + 4001
            // = 4279.
            ISETTINGOVR_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol {  siColId=  1, szName="iSettingOvr",                     siType=   2, lPrec=    5, lBegPos=        0, lEndPos=        8, lMaxLen=        8 },
new stHdrOO4Ocol {  siColId=  2, szName="Key",                             siType=   1, lPrec=  255, lBegPos=       10, lEndPos=      266, lMaxLen=      256 },
new stHdrOO4Ocol {  siColId=  3, szName="Order",                           siType=   2, lPrec=    5, lBegPos=      268, lEndPos=      276, lMaxLen=        8 },
new stHdrOO4Ocol {  siColId=  4, szName="Value",                           siType=   1, lPrec= 4000, lBegPos=      278, lEndPos=     4279, lMaxLen=     4001 }
            };

            // lKeyLen 10 equals the key column's lMaxLen plus the two-byte gap (8 + 2). The same
            // sum holds for the other single-column keys in these layouts.
            ISETTINGOVR_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName="ISETTINGOVR", siIdxId=  1, szName="ISETTINGOVR_PK", siPrimary=1, siUnique=1, siFldsInKey= 1, lKeyLen=       10, siColIdxId = new Int16[] {1} }
            };

            // lRecSize 4281 is Value's end (4279) plus 2. siPrimaryIdx 0 is the zero-based
            // position of the primary index in ISETTINGOVR_idx, while its siIdxId starts at 1.
            ISETTINGOVR_tab = new stHdrOO4Otbl
            {
                szTableName ="ISETTINGOVR", siNumCol=   4, lRecSize=     4281, lBufSize=     4286, pColumn= ISETTINGOVR_col, siNumIdx=   1, siPrimaryIdx=   0, pIndex= ISETTINGOVR_idx
            };
        }
    }
}
