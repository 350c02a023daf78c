/*
 * Describes the PTTYPHIS table: the four PTTYPES columns preceded by an Id column, with Id as the
 * primary key and a second index over Patient and PatType. The constructor builds the columns,
 * then the indexes, then the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTTYPHIS
    {
        public List<stHdrOO4Ocol> PTTYPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPHIS_idx { get; set; }
        public stHdrOO4Otbl PTTYPHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTTYPHIS_tab; }

        public PTTYPHIS()
        {
            // The leading Id column shifts every PTTYPES offset up by ten. PatType runs 20 to 27
            // here against 10 to 17 there, and Audit ends at 47.
            PTTYPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol () { siColId = 1, szName ="Id", siType =2, lPrec= 10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol () { siColId = 2, szName ="Patient", siType =2, lPrec= 10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol () { siColId = 3, szName ="PatType", siType =96, lPrec= 6, lBegPos=20, lEndPos=27, lMaxLen=7},
                new stHdrOO4Ocol () { siColId = 4, szName ="Deleted", siType =2, lPrec= 5, lBegPos=29, lEndPos=37, lMaxLen=8},
                new stHdrOO4Ocol () { siColId = 5, szName ="Audit", siType =2, lPrec= 10, lBegPos=39, lEndPos=47, lMaxLen=8},
            };

            // PTTYPHIS_PRIMARY is listed first, which is why the header's siPrimaryIdx is 0.
            // PTSUMM, PTSURG and PTVITAL list their primary second and use 1. PTTYPHIS_PTTYPE
            // covers siColId 2 and 3.
            PTTYPHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex () { szTableName = "PTTYPHIS", siIdxId = 1, szName = "PTTYPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,  siColIdxId = new short[] { 1} , },
                new stHdrOO4Oindex () { szTableName = "PTTYPHIS", siIdxId = 2, szName = "PTTYPHIS_PTTYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19,  siColIdxId = new short[] { 2, 3} , },
            };

            // lRecSize 49 is Audit's lEndPos 47 plus two, ten more than PTTYPES. siNumCol 5 and
            // siNumIdx 2 match the list counts.
            PTTYPHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTTYPHIS",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTTYPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx =0,
                pIndex = PTTYPHIS_idx
            };
        }
    }
}
