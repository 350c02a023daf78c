/*
 * Builds a fixed in-memory description of the PTGENDER table. It holds eight column layouts, one
 * primary index and a table header that points back to both lists. The constructor fills the
 * column list first, then the index list, then the header. The header takes both lists by
 * reference and restates their counts in siNumCol and siNumIdx. Callers get the finished header
 * from GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708 
{
    public class PTGENDER
    {
        #region SetColumnsAndIndex

        /// <summary>
        /// The public setters let callers swap these lists, but PTGENDER_tab keeps the list objects
        /// it was given in the constructor, so a later reassignment here does not reach pColumn or
        /// pIndex.
        /// </summary>
        public List<stHdrOO4Ocol> PTGENDER_col { get; set; }

        public List<stHdrOO4Oindex> PTGENDER_idx { get; set; }

        public stHdrOO4Otbl PTGENDER_tab { get; set; }

        #endregion

        /// <summary>
        /// Returns the header built by the constructor, or whatever was later assigned to
        /// PTGENDER_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTGENDER_tab;
        }

        public PTGENDER()
        {
            // Columns are in record order, and each starts two bytes past the previous lEndPos:
            // Patient ends at 8 and PtSexOrient begins at 10. Numeric siType 2 columns take 8
            // bytes, and siType 1 columns take lMaxLen 256, one more than lPrec 255.
            PTGENDER_col = new List<stHdrOO4Ocol>() 
    		{
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 1, szName = "Patient", siType = 2, lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 2, szName = "PtSexOrient", siType = 2, lPrec = 5 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 3, szName = "PtSOther", siType = 1, lPrec = 255 , lBegPos = 20 , lEndPos = 276 , lMaxLen = 256},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 4, szName = "PtSDeclined", siType = 2, lPrec = 5 , lBegPos = 278 , lEndPos = 286 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 5, szName = "PtGenderId", siType = 2, lPrec = 5 , lBegPos = 288 , lEndPos = 296 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 6, szName = "PtGOther", siType = 1, lPrec = 255 , lBegPos = 298 , lEndPos = 554 , lMaxLen = 256},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 7, szName = "PtGDeclined", siType = 2, lPrec = 5 , lBegPos = 556 , lEndPos = 564 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 8, szName = "Audit", siType = 2, lPrec = 10 , lBegPos = 566 , lEndPos = 574 , lMaxLen = 8}
            };

            PTGENDER_idx = new List<stHdrOO4Oindex>();

            // siColIdxId holds 1-based siColId values, not list positions. lKeyLen 10 equals the
            // lPrec of the single key column, Patient.
            PTGENDER_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTGENDER",
                    siIdxId = 1,
                    szName = "PTGENDER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 },
                }
            );

            // lRecSize 576 is the last lEndPos, 574, plus 2. siPrimaryIdx 0 is the zero-based
            // position of PTGENDER_PRIMARY in PTGENDER_idx.
            PTGENDER_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTGENDER",
                siNumCol = 8,
                lRecSize = 576,
                lBufSize = 602,
                pColumn = PTGENDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTGENDER_idx
            };
        }


    }
}
