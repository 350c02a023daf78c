/*
 * Describes the four-column PTTYPES table with one composite primary index, built in the
 * constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTTYPES
    {
        public List<stHdrOO4Ocol> PTTYPES_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPES_idx { get; set; }
        public stHdrOO4Otbl PTTYPES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPES_tab;
        }

        public PTTYPES()
        {
            // PatType has siType 96 and lMaxLen 7, which is lPrec 6 plus one. So it ends at
            // 10+7=17, and Deleted starts at 19.
            PTTYPES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 2, szName="PatType", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7},
                new stHdrOO4Ocol {siColId = 3, szName="Deleted", siType=2, lPrec=5, lBegPos=19, lEndPos=27, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 4, szName="Audit", siType=2, lPrec=10, lBegPos=29, lEndPos=37, lMaxLen=8}
            };

            // indexes
            List<stHdrOO4Oindex> arIndex = new List<stHdrOO4Oindex>();
            // The only index is unique and keys on Patient then PatType (siColId 1 and 2), so each
            // pair can occur once. siFldsInKey 2 matches the two ids.
            arIndex.Add(new stHdrOO4Oindex { szTableName = "PTTYPES", siIdxId = 1, szName = "PTTYPES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });

            PTTYPES_idx = arIndex;

            // lRecSize 39 is Audit's lEndPos 37 plus two. With a single index, siPrimaryIdx 0 is
            // that index's place in the list.
            PTTYPES_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTTYPES",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = PTTYPES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTTYPES_idx
            };

        }


    }

}
