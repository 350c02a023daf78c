/*
 * Describes the PTGENDRH table: nine column layouts, two indexes and a header tying them together.
 * Compared with PTGENDER, it adds a leading PtGendrH key column and moves every later column ten
 * bytes right. Patient moves from offset 0 to 10, and the record grows from 576 to 586 bytes. The
 * constructor builds the columns, then the indexes, then the header that holds both lists, and
 * GetTableDefn hands out that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 
{
    public class PTGENDRH
    {
        #region SetColumnsAndIndex

        public List<stHdrOO4Ocol> PTGENDRH_col { get; set; }

        public List<stHdrOO4Oindex> PTGENDRH_idx { get; set; }

        public stHdrOO4Otbl PTGENDRH_tab { get; set; }

        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDRH_tab;
        }

        public PTGENDRH()
        {
            // Numeric columns (siType 2) take 8 bytes whether lPrec is 5 or 10. The siType 1
            // columns take 256 bytes, one more than lPrec 255, so PtSOther spans 30 to 286 and
            // PtSDeclined starts at 288.
            PTGENDRH_col = new List<stHdrOO4Ocol>() 
    		{
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 1, szName = "PtGendrH", siType = 2, lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 2, szName = "Patient", siType = 2, lPrec = 10 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 3, szName = "PtSexOrient", siType = 2, lPrec = 5 , lBegPos = 20 , lEndPos = 28 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 4, szName = "PtSOther", siType = 1, lPrec = 255 , lBegPos = 30 , lEndPos = 286 , lMaxLen = 256},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 5, szName = "PtSDeclined", siType = 2, lPrec = 5 , lBegPos = 288 , lEndPos = 296 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 6, szName = "PtGenderId", siType = 2, lPrec = 5 , lBegPos = 298 , lEndPos = 306 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 7, szName = "PtGOther", siType = 1, lPrec = 255 , lBegPos = 308 , lEndPos = 564 , lMaxLen = 256},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 8, szName = "PtGDeclined", siType = 2, lPrec = 5 , lBegPos = 566 , lEndPos = 574 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 9, szName = "Audit", siType = 2, lPrec = 10 , lBegPos = 576 , lEndPos = 584 , lMaxLen = 8}
            };

            PTGENDRH_idx = new List<stHdrOO4Oindex>();

            // This is a non-unique lookup on Patient (siColId 2), so several rows may share one
            // patient. It is added first, which gives it list position 0.
            PTGENDRH_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTGENDRH",
                    siIdxId = 1,
                    szName = "PTGENDRH_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 },
                }
            );
            // The primary index is added second, so its list position is 1 even though its siIdxId
            // is 2. Reordering these Add calls means siPrimaryIdx below must change to match.
            PTGENDRH_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTGENDRH",
                    siIdxId = 2,
                    szName = "PTGENDRH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 },
                }
            );

            // siNumCol 9 and siNumIdx 2 restate the list counts and must be kept in step by hand
            // when columns or indexes are added. lRecSize 586 is Audit's lEndPos 584 plus 2.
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
