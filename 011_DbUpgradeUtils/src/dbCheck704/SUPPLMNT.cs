/*
 * Builds, in its constructor, the description of the two-column SUPPLMNT table with its single
 * primary index, and exposes it through GetTableDefn. The table entry shares the column and index
 * list objects with the properties, so a list later assigned to a property is not seen by the
 * table entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class SUPPLMNT
    {
        public List<stHdrOO4Ocol> SUPPLMNT_col { get; set; }
        public List<stHdrOO4Oindex> SUPPLMNT_idx { get; set; }
        public stHdrOO4Otbl SUPPLMNT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SUPPLMNT_tab;
        }

        public SUPPLMNT()
        {
            SUPPLMNT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId= 1, szName= "Supplement", siType= 96, lPrec= 6, lBegPos=0, lEndPos=7, lMaxLen=7,},
                new stHdrOO4Ocol { siColId= 2, szName= "Description", siType= 96, lPrec= 30, lBegPos=9, lEndPos=40, lMaxLen=31,},
            };

            var set_SUPPLMNT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the Supplement column's lMaxLen of 7 plus 2.
            set_SUPPLMNT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SUPPLMNT",
                siIdxId = 1,
                szName = "SUPPLMNT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1, },
            });
            SUPPLMNT_idx = set_SUPPLMNT_idx;

            // lRecSize 42 is Description's lEndPos of 40 plus 2. siPrimaryIdx is 0 because the
            // primary index is the only entry in the list.
            SUPPLMNT_tab = new stHdrOO4Otbl
            {
                szTableName = "SUPPLMNT",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = SUPPLMNT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SUPPLMNT_idx
            };
        }
    }
}
