/*
 * Defines the PTGENDRH table layout: nine columns, two indexes and a header that links them, all
 * built in the constructor and returned by GetTableDefn. Its columns are those of PTGENDER with a
 * key column, PtGendrH, added in front, which moves every later offset up by ten (Patient 0
 * becomes 10, Audit 566 becomes 576).
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck709
{
    public class PTGENDRH
    {
        /// <summary>
        /// These properties stay settable, but the header keeps the list references assigned in the
        /// constructor, so replacing a list property later does not change pColumn or pIndex.
        /// </summary>
        public List<stHdrOO4Ocol> PTGENDRH_col { get; set; }
        public List<stHdrOO4Oindex> PTGENDRH_idx { get; set; }
        public stHdrOO4Otbl PTGENDRH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDRH_tab;
        }
        public PTGENDRH()
        {
            // Offsets follow the same step, lEndPos = lBegPos + lMaxLen and next lBegPos = lEndPos
            // + 2: PtSOther runs 30 to 286, so PtSDeclined starts at 288.
            PTGENDRH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){ siColId = 1, szName = "PtGendrH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 6, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 298, lEndPos = 306, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 7, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 308, lEndPos = 564, lMaxLen = 256 },
                new stHdrOO4Ocol(){ siColId = 8, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 566, lEndPos = 574, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 576, lEndPos = 584, lMaxLen = 8 },
            };

            // The primary index is listed second, so its siIdxId is 2 and its zero-based list
            // position is 1. PTGENDRH_PATIENT is a non-unique index on column 2, Patient.
            PTGENDRH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName ="PTGENDRH", siIdxId = 1, szName = "PTGENDRH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new []{(Int16)2 } },
                new stHdrOO4Oindex() { szTableName ="PTGENDRH", siIdxId = 2, szName = "PTGENDRH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new []{(Int16)1 } },
            };

            // siPrimaryIdx 1 is the zero-based list position of PTGENDRH_PRIMARY. siNumCol 9 and
            // siNumIdx 2 match the list counts and must be kept in step whenever entries change.
            // lRecSize 586 is Audit's lEndPos 584 plus 2.
            PTGENDRH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTGENDRH",
                siNumCol = 9,
                lRecSize = 586,
                lBufSize = 618,
                pColumn = PTGENDRH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTGENDRH_idx
            };

        }

    }
}
