/*
 * Defines table PTPSTHIS as data: eighteen column descriptors, three index descriptors and a
 * header that the constructor builds from both lists and GetTableDefn returns. The two lists are
 * set by field initializers, which run before the constructor body, so they are already filled
 * when the header takes them. The six score and abnormal pairs share one fixed shape, and each of
 * these columns starts ten positions after the one before it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTPSTHIS
    {
        /// <summary>
        /// Columns with type code 0x60 have an lMaxLen one above their lPrec; PerProg has lPrec 6,
        /// lMaxLen 7 and runs from 30 to 37. Every type 2 column here has lMaxLen 8 whatever its
        /// lPrec. Each next column begins two past the previous lEndPos, so PerType starts at 39.
        /// </summary>
        public List<stHdrOO4Ocol> PTPSTHIS_col { get; set; } = new List<stHdrOO4Ocol>()
        {
      new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 2, szName = "PtPerSt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 4, szName = "PerProg", siType = 0x60, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 }
,    new stHdrOO4Ocol { siColId = 5, szName = "PerType", siType = 0x60, lPrec = 6, lBegPos = 39, lEndPos = 46, lMaxLen = 7 }
,    new stHdrOO4Ocol { siColId = 6, szName = "PS1Score", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 7, szName = "PS1Abnormal", siType = 2, lPrec = 5, lBegPos = 58, lEndPos = 66, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 8, szName = "PS2Score", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 9, szName = "PS2Abnormal", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 10, szName = "PS3Score", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 11, szName = "PS3Abnormal", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 12, szName = "PS4Score", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 13, szName = "PS4Abnormal", siType = 2, lPrec = 5, lBegPos = 118, lEndPos = 126, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 14, szName = "PS5Score", siType = 2, lPrec = 5, lBegPos = 128, lEndPos = 136, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 15, szName = "PS5Abnormal", siType = 2, lPrec = 5, lBegPos = 138, lEndPos = 146, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 16, szName = "PS6Score", siType = 2, lPrec = 5, lBegPos = 148, lEndPos = 156, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 17, szName = "PS6Abnormal", siType = 2, lPrec = 5, lBegPos = 158, lEndPos = 166, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 18, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 168, lEndPos = 176, lMaxLen = 8 }    
        };
        /// <summary>
        /// There are three single-column indexes: on Patient (column 3), on Id (column 1, the
        /// unique primary) and on PtPerSt (column 2). Each lKeyLen equals that column's lPrec of
        /// 10.
        /// </summary>
        public List<stHdrOO4Oindex> PTPSTHIS_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName= "PTPSTHIS", siIdxId = 1, szName = "PTPSTHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 3 } }
    ,   new stHdrOO4Oindex { szTableName= "PTPSTHIS", siIdxId = 2, szName = "PTPSTHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
    ,   new stHdrOO4Oindex { szTableName= "PTPSTHIS", siIdxId = 3, szName = "PTPSTHIS_PTPERST", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } }
        };

        public stHdrOO4Otbl PTPSTHIS_tab { get; set; }

        public PTPSTHIS()
        {
            // siNumCol and siNumIdx must match the list counts, 18 and 3. lRecSize 178 is Audit's
            // lEndPos of 176 plus two, and siPrimaryIdx 1 points at the second list entry,
            // PTPSTHIS_PRIMARY. lBufSize is not derived from anything in this file.
            PTPSTHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPSTHIS",
                siNumCol = 18,
                lRecSize = 178,
                lBufSize = 274,
                pColumn = PTPSTHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPSTHIS_idx
            };
        }
 
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPSTHIS_tab;
        }
    }
}
