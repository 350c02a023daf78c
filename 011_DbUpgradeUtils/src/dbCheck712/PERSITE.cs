/*
 * Builds a fixed description of the PERSITE table: nine columns, one primary index and a header
 * that refers to both lists, which GetTableDefn returns. The constructor must fill the column and
 * index lists before it creates the header, because the header stores the list references it is
 * given at that moment.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PERSITE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PERSITE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PERSITE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PERSITE_tab { get; set; }

        /// <summary>
        /// Returns the header as the constructor built it; if PERSITE_col or PERSITE_idx is
        /// reassigned later, pColumn and pIndex still point at the old lists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PERSITE_tab; }


        public PERSITE()
        {
            // Each slot ends at lBegPos + lMaxLen, and the next slot begins two past that end;
            // Site starts at 7 + 2 = 9 and ends at 9 + 8 = 17.
            PERSITE_col = new List<dbCheckShared.stHdrOO4Ocol> {
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Site", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Facial1", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Facial2", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Facial3", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Lingual1", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Lingual2", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Lingual3", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Arch", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8 }
            };
            // This local shadows the property, so the list reaches PERSITE_idx only through the
            // this-qualified assignment below.
            List<dbCheckShared.stHdrOO4Oindex> PERSITE_idx = new List<dbCheckShared.stHdrOO4Oindex> { };
            // siColIdxId holds siColId values, here PerCond, Site and Arch; lKeyLen sums lMaxLen +
            // 2 over them: 9 + 10 + 10 = 29.
            PERSITE_idx.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "PERSITE",
                siIdxId = 1,
                szName = "PERSITE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 29,
                siColIdxId = new short[] { 1, 2, 9, }
            });
            this.PERSITE_idx = PERSITE_idx;

            // lRecSize is the last lEndPos plus 2 (87 + 2 = 89); siPrimaryIdx 0 is the zero-based
            // position of PERSITE_PRIMARY in pIndex.
            PERSITE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERSITE",
                siNumCol = 9,
                lRecSize = 89,
                lBufSize = 138,
                pColumn = PERSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERSITE_idx
            };
        }

    }
}
