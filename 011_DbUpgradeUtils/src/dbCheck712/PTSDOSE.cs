/*
 * Describes the PTSDOSE table in memory: six fixed-position columns, a single-column primary index
 * and a table record that refers to both lists, built in that order by the constructor and
 * returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTSDOSE
    {
        /// <summary>
        /// Also reachable through the record's pColumn; if a new list is assigned here after
        /// construction, pColumn keeps the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PTSDOSE_col { get; set; }

        public List<stHdrOO4Oindex> PTSDOSE_idx { get; set; }

        public stHdrOO4Otbl PTSDOSE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTSDOSE_tab);
        }

        public PTSDOSE()
        {
            // All six columns are 8 bytes wide at a 10-byte pitch, 0–8, 10–18 and so on up to
            // Audit at 50–58, whether their lPrec is 10, 5 or 1.
            PTSDOSE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtSDose",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtSDrug",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "EntryTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
            };

            List<stHdrOO4Oindex> indexs = new List<stHdrOO4Oindex>();
            // The list's only index, primary and unique on column 1 with lKeyLen 10; it sits at
            // position 0, which siPrimaryIdx below points to.
            indexs.Add(new stHdrOO4Oindex
            {
                szTableName = "PTSDOSE",
                siIdxId = 1,
                szName = "PTSDOSE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]{ 1},
            });

            PTSDOSE_idx = indexs;

            // Created after both lists so pColumn and pIndex refer to them; lRecSize 60 is Audit's
            // lEndPos 58 plus 2, and siNumCol 6 and siNumIdx 1 must match the list counts.
            PTSDOSE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDOSE",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PTSDOSE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTSDOSE_idx,
            };
        }
    }
}
