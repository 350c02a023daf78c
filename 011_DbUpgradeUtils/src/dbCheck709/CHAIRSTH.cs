/*
 * Describes the CHAIRSTH table from constructor literals: five column entries, a single-field
 * primary index, and a table entry that takes both lists. GetTableDefn returns that table entry.
 * The layout is CHAIRST's with one extra leading column, which shifts every later offset.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    using dbCheckShared;
    public class CHAIRSTH
    {
        public List<stHdrOO4Ocol> CHAIRSTH_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRSTH_idx { get; set; }
        public stHdrOO4Otbl CHAIRSTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRSTH_tab;
        }

        public CHAIRSTH()
        {
            #region Data
            CHAIRSTH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Columns 2 to 5 repeat CHAIRST's four columns with the same siType, lPrec and
                    // lMaxLen. Each is moved 10 bytes to the right because ChairStH now occupies
                    // bytes 0 to 8, so Audit ends at 47 and lRecSize is 49.
                    siColId = 1,
                    szName = "ChairStH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Chair",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "CNState",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                }
            };
            CHAIRSTH_idx = new List<stHdrOO4Oindex>();

            // Unlike CHAIRST, the key is only the leading ChairStH column (siColId 1), so
            // siFldsInKey is 1 and lKeyLen is 10 rather than 20.
            CHAIRSTH_idx.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "CHAIRSTH",
                siIdxId = 1,
                szName = "CHAIRSTH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            // siNumCol 5 matches CHAIRSTH_col, and siPrimaryIdx 0 is the position of the only
            // index. lBufSize 66 is its own literal and is not computed from the column entries.
            CHAIRSTH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CHAIRSTH",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = CHAIRSTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CHAIRSTH_idx
            };
            #endregion Data
        }
    }
}
