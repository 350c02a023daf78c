/*
 * Builds the PERTYPE table description from three column entries and one unique primary index on
 * PerType. It then ties them into the table entry that GetTableDefn returns. No data is read here;
 * every value is a literal.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PERTYPE
    {
        public List<stHdrOO4Ocol> PERTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PERTYPE_idx { get; set; }
        public stHdrOO4Otbl PERTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERTYPE_tab;
        }
        public PERTYPE()
        {
            // Status is a type 2 column and takes 8 positions, 42 to 50, although its lPrec is 5.
            PERTYPE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PerType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Status", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> PERTYPE_idx = new List<stHdrOO4Oindex>();
            // The single key column PerType gives lKeyLen 7 + 2 = 9.
            PERTYPE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PERTYPE",
                siIdxId = 1,
                szName = "PERTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            // Without this. the local list would be assigned to itself and the property would stay
            // null.
            this.PERTYPE_idx = PERTYPE_idx;
            // lRecSize 52 is Status's lEndPos 50 plus 2.
            PERTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERTYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PERTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERTYPE_idx,
            };
        }
    }
}
