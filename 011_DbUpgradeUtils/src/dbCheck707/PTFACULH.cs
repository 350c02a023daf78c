/*
 * Defines the PTFACULH table as data: eight columns, two indexes and a table record linking them.
 * The columns after the first repeat PTFACUL's seven columns with the same types and widths, each
 * shifted 10 bytes later because PtFaculH takes bytes 0 to 8. The constructor builds columns, then
 * indexes, then the table record that reads both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTFACULH
    {
        public List<stHdrOO4Ocol> PTFACULH_col { get; set; }
        public List<stHdrOO4Oindex> PTFACULH_idx { get; set; }
        public stHdrOO4Otbl PTFACULH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACULH_tab;
        }

        public PTFACULH()
        {
            // Each siColId is one more than that of the matching PTFACUL column, so index
            // definitions copied from PTFACUL need their ids adjusted; for example, PtFacul is 1
            // there and 2 here.
            PTFACULH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtFaculH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtFacul",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Faculty",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 40,
                    lEndPos = 56,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> _PTFACULH_idx_tmp = new List<stHdrOO4Oindex>();

            // Primary, unique index on PtFaculH, added first so the table's siPrimaryIdx is 0.
            _PTFACULH_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTFACULH",
                siIdxId = 1,
                szName = "PTFACULH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Index on column 2, PtFacul, with siUnique 0, unlike the primary. One siType 2 key
            // column gives lKeyLen 10.
            _PTFACULH_idx_tmp.Add(new stHdrOO4Oindex
            {
                szTableName = "PTFACULH",
                siIdxId = 2,
                szName = "PTFACULH_PTFACULKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            PTFACULH_idx = _PTFACULH_idx_tmp;

            // Must follow the list assignments above. lRecSize 88 is the last lEndPos 86 plus 2,
            // and siNumCol 8 and siNumIdx 2 are literal counts kept in step with the lists by
            // hand.
            PTFACULH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACULH",
                siNumCol = 8,
                lRecSize = 88,
                lBufSize = 122,
                pColumn = PTFACULH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTFACULH_idx
            };
        }
    }
}
