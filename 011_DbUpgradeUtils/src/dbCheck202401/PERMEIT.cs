/*
 * Builds the PERMEIT table description: four type-2 columns, one composite primary index, and a
 * header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PERMEIT
    {

        public List<stHdrOO4Ocol> PERMEIT_col { get; set; }

        public List<stHdrOO4Oindex> PERMEIT_idx { get; set; }

        public stHdrOO4Otbl PERMEIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PERMEIT_tab);
        }

        public PERMEIT ()
        {
            // All four columns are type 2, so each takes 8 bytes plus a 2-byte gap: 0..8, 10..18,
            // 20..28, 30..38.
            PERMEIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol () {  siColId = 1, szName = "PerMeth", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol () {  siColId = 2, szName = "Order", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol () {  siColId = 3, szName = "Cell", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol () {  siColId = 4, szName = "LeftRight", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }

            };

            List<stHdrOO4Oindex> idxList= new List<stHdrOO4Oindex> ();

            // siFldsInKey = 2 matches the two entries in siColIdxId, listed in key order. lKeyLen
            // adds each column's lMaxLen plus 2: (8 + 2) + (8 + 2) = 20.
            idxList.Add  ( new stHdrOO4Oindex () { szTableName = "PERMEIT", siIdxId = 1, szName = "PERMEIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1,2} } );
            PERMEIT_idx = idxList;

            // lRecSize = 38 + 2 = 40.
            PERMEIT_tab = new stHdrOO4Otbl () { szTableName = "PERMEIT", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = PERMEIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERMEIT_idx };

        }



    }   

}
