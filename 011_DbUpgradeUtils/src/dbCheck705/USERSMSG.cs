/*
 * Builds, in its constructor, a fixed definition of the USERSMSG table: two column descriptors,
 * one unique primary index on column 1, and a table descriptor that joins them with their counts
 * and sizes. GetTableDefn returns that descriptor. Every offset and length is a literal, so the
 * three parts stay consistent only if they are edited together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class USERSMSG
    {
        public List<stHdrOO4Ocol> USERSMSG_col { get; set; }
        public List<stHdrOO4Oindex> USERSMSG_idx { get; set; }
        public stHdrOO4Otbl USERSMSG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return USERSMSG_tab;
        }

        public USERSMSG()
        {
            USERSMSG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Time",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
            };

            List<stHdrOO4Oindex> s = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is column 1's lMaxLen 8 plus 2. siColIdxId holds siColId values, not list
            // positions.
            s.Add(new stHdrOO4Oindex
            {
                szTableName = "USERSMSG",
                siIdxId = 1,
                szName = "USERSMSG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            USERSMSG_idx = s;

            // Built last because it reads both lists through the properties, which are null until
            // assigned. lRecSize 20 is the last column's lEndPos 18 plus 2.
            USERSMSG_tab = new stHdrOO4Otbl()
            {
                szTableName = "USERSMSG",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = USERSMSG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = USERSMSG_idx
            };
        }
    }
}
