/*
 * Describes the DISPDISC table, which pairs a Module number with a Discipline. A unique primary
 * index covers both columns. The constructor builds the columns, the index and the table record in
 * that order.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Dynamic;

namespace DbUpgradeUtils.dbCheck707
{
    public class DISPDISC
    {
        public List<stHdrOO4Ocol> DISPDISC_col { get; set; }
        public List<stHdrOO4Oindex> DISPDISC_idx { get; set; }
        public stHdrOO4Otbl DISPDISC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPDISC_tab;
        }

        public DISPDISC()
        {
            DISPDISC_col = new List<stHdrOO4Ocol>();
            DISPDISC_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "Module",
                siType = 2,
                lPrec = 5,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            // This Discipline is declared with lPrec 15 (width 16), unlike the lPrec 6 Discipline
            // column in DISCIPL.
            DISPDISC_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Discipline",
                siType = 96,
                lPrec = 15,
                lBegPos = 10,
                lEndPos = 26,
                lMaxLen = 16
            });

            DISPDISC_idx = new List<stHdrOO4Oindex>();
            // The key covers both columns, so lKeyLen equals lRecSize: (8+2) + (16+2) = 28.
            DISPDISC_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DISPDISC",
                siIdxId = 1,
                szName = "DISPDISC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 28,
                siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize 28 is Discipline's end (26) plus two.
            DISPDISC_tab = new stHdrOO4Otbl()
            {
                szTableName = "DISPDISC",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = DISPDISC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPDISC_idx
            };
        }
    }
}
