/*
 * Describes a table named PTGENDER as plain objects, entirely from literals set in the
 * constructor: eight column descriptors packed one after another in a record, one unique primary
 * index on the first column, and a header holding counts, sizes and both lists. The constructor
 * has to build the column and index lists before the header, because the header's initializer
 * reads both properties. GetTableDefn then hands back the header. Nothing ties the header's counts
 * and sizes to the lists, so an added or resized column also needs siNumCol, lRecSize and the
 * later lBegPos values edited by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTGENDER
    {
        public List<stHdrOO4Ocol> PTGENDER_col { get; set; }

        public List<stHdrOO4Oindex> PTGENDER_idx { get; set; }

        public stHdrOO4Otbl PTGENDER_tab { get; set; }

        /// <summary>
        /// Returns the PTGENDER_tab property as it currently stands, so a value assigned through
        /// its public setter replaces what the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTGENDER_tab;
        }
        public PTGENDER()
        {
            // Each slot ends at lBegPos + lMaxLen, and the next begins two positions on: Patient
            // covers 0 to 8, and PtSexOrient starts at 10. Columns with lPrec 255 get lMaxLen 256,
            // so PtSOther spans 20 to 276 and PtSDeclined starts at 278.
            this.PTGENDER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtSexOrient",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PtSOther",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 20,
                    lEndPos = 276,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PtSDeclined",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 278,
                    lEndPos = 286,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PtGenderId",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 288,
                    lEndPos = 296,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "PtGOther",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 298,
                    lEndPos = 554,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PtGDeclined",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 556,
                    lEndPos = 564,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 566,
                    lEndPos = 574,
                    lMaxLen = 8
                 }
             };

            // siColIdxId holds siColId values counted from 1, not list positions, so { 1 } means
            // Patient; lKeyLen 10 equals that column's lPrec.
            this.PTGENDER_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PTGENDER",
                    siIdxId = 1,
                    szName = "PTGENDER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1, }
                }
            };

            // lRecSize is the last lEndPos plus the same two-position gap: Audit ends at 574,
            // giving 576. siPrimaryIdx is a zero-based position in PTGENDER_idx, so 0 picks
            // PTGENDER_PRIMARY.
            this.PTGENDER_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGENDER",
                siNumCol = 8,
                lRecSize = 576,
                lBufSize = 602,
                pColumn = this.PTGENDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTGENDER_idx
            };
        }

    }
}
