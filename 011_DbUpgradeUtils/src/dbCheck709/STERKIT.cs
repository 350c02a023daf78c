/*
 * Describes the STERKIT table, which has four columns, two lookup indexes on the Kit and
 * OuterBarCode text columns, and a composite primary index. The constructor assembles them into
 * the table record that GetTableDefn returns. The primary index is listed last, so the record's
 * siPrimaryIdx has to point past the two lookup indexes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class STERKIT
    {
        public List<stHdrOO4Ocol> STERKIT_col { get; set; }
        public List<stHdrOO4Oindex> STERKIT_idx { get; set; }
        public stHdrOO4Otbl STERKIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return STERKIT_tab;
        }
        public STERKIT()
        {
            // Kit and OuterBarCode each have lPrec 30 and lMaxLen 31. Kit therefore spans 10 to
            // 41, and OuterBarCode starts at 43 after the 2-byte gap and ends at 74.
            STERKIT_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol() { siColId = 1, szName = "SterBat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 2, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 
},
new stHdrOO4Ocol() { siColId = 3, szName = "OuterBarCode", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 
},
new stHdrOO4Ocol() { siColId = 4, szName = "PostSterBat", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 
}
            };
            List<stHdrOO4Oindex> index_set = new List<stHdrOO4Oindex>();
            // lKeyLen 33 for an lPrec 30 text column is lPrec plus 3. The OUTERBARCODEKEY index
            // below uses the same figure for its lPrec 30 column.
            index_set.Add(
                new stHdrOO4Oindex() {
                    szTableName = "STERKIT",
                    siIdxId = 1,
                    szName = "STERKIT_KITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short[] { 2 }
                });
            index_set.Add(
                new stHdrOO4Oindex() {
                    szTableName = "STERKIT",
                    siIdxId = 2,
                    szName = "STERKIT_OUTERBARCODEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short[] { 3 }
                });
            // The primary key joins SterBat and Kit in that order. Its lKeyLen of 43 is 10 for the
            // integer column plus 33 for Kit.
            index_set.Add(
                new stHdrOO4Oindex() {
                    szTableName = "STERKIT",
                    siIdxId = 3,
                    szName = "STERKIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 43,
                    siColIdxId = new short[] { 1,2 }
                });
            STERKIT_idx = index_set;
            // siPrimaryIdx 2 is the zero-based list position of STERKIT_PRIMARY, the third entry,
            // not its siIdxId of 3. lRecSize 86 is PostSterBat's lEndPos 84 plus 2.
            STERKIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "STERKIT",
                siNumCol = 4,
                lRecSize = 86,
                lBufSize = 98,
                pColumn = STERKIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = STERKIT_idx
            };
        }
    }
}
