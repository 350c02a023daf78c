/*
 * Describes the PTFACUL table: seven column records with byte spans, two index records and a table
 * record that bundles them with counts and sizes. Columns are built first, indexes second, and the
 * table record last because it reads both properties; GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTFACUL
    {
        public List<stHdrOO4Ocol> PTFACUL_col { get; set; }
        public List<stHdrOO4Oindex> PTFACUL_idx { get; set; }
        public stHdrOO4Otbl PTFACUL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACUL_tab;
        }

        public PTFACUL()
        {
            // Discipline is the one siType 96 column, spanning 30 to 46 for lPrec 15 plus one; the
            // other columns are siType 2 at 8 bytes, each after a two-byte gap.
            PTFACUL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtFacul",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Faculty",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 30,
                    lEndPos = 46,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> _PTFACUL_idx_tmp = new List<stHdrOO4Oindex>();

            // Non-unique index over Patient, Faculty and Discipline in that order, so siFldsInKey
            // is 3. It is added first, which pushes the primary index to position 1.
            _PTFACUL_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTFACUL",
                siIdxId = 1,
                szName = "PTFACUL_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 38,
                siColIdxId = new short[] { 2, 3, 4 }
            });

            // Primary, unique index on PtFacul (column 1); siPrimaryIdx in the table record is 1
            // because this is the second entry.
            _PTFACUL_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTFACUL",
                siIdxId = 2,
                szName = "PTFACUL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            PTFACUL_idx = _PTFACUL_idx_tmp;

            // lRecSize 78 is IsPrimary's lEndPos 76 plus 2. siNumCol 7, siNumIdx 2 and
            // siPrimaryIdx 1 are literals that need updating along with the lists above.
            PTFACUL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACUL",
                siNumCol = 7,
                lRecSize = 78,
                lBufSize = 106,
                pColumn = PTFACUL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTFACUL_idx
            };
        }
    }
}
