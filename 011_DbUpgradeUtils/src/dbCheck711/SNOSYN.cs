/*
 * Describes the SNOSYN table as two columns whose combination forms the unique primary key, and
 * gathers them into a header that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class SNOSYN
    {
        public List<stHdrOO4Ocol> SNOSYN_col { get; set; }

        public List<stHdrOO4Oindex> SNOSYN_idx { get; set; }
        
        public stHdrOO4Otbl SNOSYN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SNOSYN_tab;
        }

        public SNOSYN()
        {
            // Synonym, with precision 255, takes 256 bytes from 21 to 277, two bytes after SNOCode
            // ends at 19.
            SNOSYN_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol {siColId=1, szName="SNOCode", siType=96, lPrec=18, lBegPos=0, lEndPos=19, lMaxLen=19},
                new stHdrOO4Ocol {siColId=2, szName="Synonym", siType=1, lPrec=255, lBegPos=21, lEndPos=277, lMaxLen=256},
            };

            var idx = new List<stHdrOO4Oindex>();

            // Both columns are in the key, so lKeyLen is (19 + 2) + (256 + 2) = 279, the same as
            // the whole record size.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SNOSYN",
                siIdxId = 1,
                szName = "SNOSYN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 279,
                siColIdxId = new short[] { 1, 2 }
            });

            SNOSYN_idx = idx;

            // lRecSize 279 is Synonym's end at 277 plus 2. siPrimaryIdx 0 is the list position of
            // SNOSYN_PRIMARY.
            SNOSYN_tab = new stHdrOO4Otbl
            {
                szTableName = "SNOSYN",
                siNumCol = 2,
                lRecSize = 279,
                lBufSize = 282,
                pColumn = SNOSYN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOSYN_idx
            };

        }

    }
}
