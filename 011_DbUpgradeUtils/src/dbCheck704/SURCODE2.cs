/*
 * Builds the SURCODE2 table description in its constructor: four columns, a non-unique index on
 * Code and a primary index on Auto. It returns the table entry from GetTableDefn. The table entry
 * references the same lists as SURCODE2_col and SURCODE2_idx, so item edits show in both places,
 * while replacing a list through its property leaves the table entry on the old list.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class SURCODE2
    {
        public List<stHdrOO4Ocol> SURCODE2_col { get; set; }
        public List<stHdrOO4Oindex> SURCODE2_idx { get; set; }
        public stHdrOO4Otbl SURCODE2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SURCODE2_tab;
        }

        public SURCODE2()
        {
            SURCODE2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId= 1, szName= "Auto", siType= 2, lPrec= 10, lBegPos=0, lEndPos=8, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 2, szName= "Code", siType= 96, lPrec= 5, lBegPos=10, lEndPos=16, lMaxLen=6,},
                new stHdrOO4Ocol { siColId= 3, szName= "Description", siType= 96, lPrec= 25, lBegPos=18, lEndPos=44, lMaxLen=26,},
                new stHdrOO4Ocol { siColId= 4, szName= "Signature", siType= 2, lPrec= 5, lBegPos=46, lEndPos=54, lMaxLen=8,},
            };

            // The non-unique Code index is added first, so the primary key lands at position 1.
            var set_SURCODE2_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 8 is the Code column's lMaxLen of 6 plus 2, and siColIdxId 2 names that
            // column by its siColId.
            set_SURCODE2_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SURCODE2",
                siIdxId = 1,
                szName = "SURCODE2_Code",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 8,
                siColIdxId = new short[] { 2, },
            });

            // lKeyLen 10 equals the Auto column's lPrec. Its lMaxLen is 8.
            set_SURCODE2_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SURCODE2",
                siIdxId = 2,
                szName = "SURCODE2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });
            SURCODE2_idx = set_SURCODE2_idx;

            // lRecSize 56 is Signature's lEndPos of 54 plus 2. Adding or reordering indexes means
            // updating siNumIdx and siPrimaryIdx by hand.
            SURCODE2_tab = new stHdrOO4Otbl
            {
                szTableName = "SURCODE2",
                siNumCol = 4,
                lRecSize = 56,
                lBufSize = 58,
                pColumn = SURCODE2_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = SURCODE2_idx
            };
        }
    }
}
