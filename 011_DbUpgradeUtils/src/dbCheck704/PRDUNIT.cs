/*
 * Builds an in-memory definition of a four-column table: column entries with byte offsets within a
 * record, one unique primary index on column 1, and a header that holds the counts, the sizes and
 * both lists. The constructor fills everything once, and GetTableDefn hands back the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PRDUNIT
    {
        public List<stHdrOO4Ocol> PRDUNIT_col { get; set; }  // column definition
        public List<stHdrOO4Oindex> PRDUNIT_idx { get; set; }   // index defintion
        public stHdrOO4Otbl PRDUNIT_tab { get; set; }          // table header

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRDUNIT_tab;
        }
        public PRDUNIT()
        {
            PRDUNIT_col = new List<stHdrOO4Ocol>();
            // Offsets are packed in order: each column starts two bytes past the previous lEndPos,
            // and lMaxLen is lEndPos minus lBegPos, so Description runs from 10 to 21 for 11
            // bytes.
            PRDUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "PrdUnit",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            PRDUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Description",
                siType = 1,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 21,
                lMaxLen = 11
            });
            PRDUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "IsDividable",
                siType = 2,
                lPrec = 5,
                lBegPos = 23,
                lEndPos = 31,
                lMaxLen = 8
            });
            PRDUNIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 33,
                lEndPos = 41,
                lMaxLen = 8
            });


            PRDUNIT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is the key column's lMaxLen of 8 plus 2.
            PRDUNIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRDUNIT",
                siIdxId = 1,
                szName = "PRDUNIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });


            // Built last because it reads both list properties. lRecSize 43 is the final lEndPos
            // of 41 plus 2. siNumCol, siNumIdx and siPrimaryIdx are typed in, so they need editing
            // whenever entries change.
            PRDUNIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PRDUNIT",
                siNumCol = 4,
                lRecSize = 43,
                lBufSize = 58,
                pColumn = PRDUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRDUNIT_idx
            };
        }
    }
}
