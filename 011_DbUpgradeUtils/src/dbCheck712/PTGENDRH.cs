/*
 * Describes the table named PTGENDRH from constructor literals: nine column descriptors, two
 * indexes and a header that counts and references them, returned by GetTableDefn. The columns
 * repeat PTGENDER's eight in the same order behind a new leading PtGendrH column, and every later
 * slot is shifted by that column's ten positions. Here Patient carries only a non-unique index,
 * while the unique primary key is PtGendrH. The column and index lists are assigned before the
 * header that reads them, and the header's counts and sizes are literals kept in step by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTGENDRH
    {
        public List<stHdrOO4Ocol> PTGENDRH_col { get; set; }

        public List<stHdrOO4Oindex> PTGENDRH_idx { get; set; }

        public stHdrOO4Otbl PTGENDRH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header property, which the constructor assigns last, after both lists
            // exist.
            return this.PTGENDRH_tab;
        }

        public PTGENDRH()
        {
            // The ten-position shift shows column by column: Patient sits at 10 to 18 here against
            // 0 to 8 in PTGENDER, and Audit at 576 to 584 against 566 to 574. Slots still end at
            // lBegPos + lMaxLen, with a two-position gap before the next.
            this.PTGENDRH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtGendrH",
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
                    szName = "PtSexOrient",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PtSOther",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 30,
                    lEndPos = 286,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PtSDeclined",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 288,
                    lEndPos = 296,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "PtGenderId",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 298,
                    lEndPos = 306,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PtGOther",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 308,
                    lEndPos = 564,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "PtGDeclined",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 566,
                    lEndPos = 574,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 576,
                    lEndPos = 584,
                    lMaxLen = 8
                }
            };

            // The first index is non-unique on siColId 2 (Patient), so this definition allows
            // several records with the same Patient value; lKeyLen 10 matches Patient's lPrec.
            this.PTGENDRH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTGENDRH",
                    siIdxId = 1,
                    szName = "PTGENDRH_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2, }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTGENDRH",
                    siIdxId = 2,
                    szName = "PTGENDRH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }
            };

            // siPrimaryIdx 1 is the second entry of PTGENDRH_idx, PTGENDRH_PRIMARY with siIdxId 2,
            // so reordering the index list would point it at PTGENDRH_PATIENT instead. lRecSize
            // 586 is Audit's lEndPos of 584 plus 2.
            this.PTGENDRH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGENDRH",
                siNumCol = 9,
                lRecSize = 586,
                lBufSize = 618,
                pColumn = this.PTGENDRH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTGENDRH_idx
            };
        }
    }
}
