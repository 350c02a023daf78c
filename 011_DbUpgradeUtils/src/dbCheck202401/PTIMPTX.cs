/*
 * Builds the layout of the PTIMPTX table: seven columns that all have siType 2 and an 8-byte
 * width, three indexes, and a table descriptor that wraps both lists. The lists are created before
 * the descriptor because it stores references to them. GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/// <summary>
/// Information about PTIMPTX
/// that we need
/// </summary>
namespace DbUpgradeUtils.dbCheck202401
{
    public class PTIMPTX
    {

        public List<stHdrOO4Ocol> PTIMPTX_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPTX_idx { get; set; }
        public stHdrOO4Otbl PTIMPTX_tab { get; set; }  

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPTX_tab;
        }


        /// <summary>
        /// Every column is 8 bytes wide with a 2-byte gap, so lBegPos runs 0, 10, 20 … 60. lRecSize
        /// 70 is the last lEndPos, 68, plus 2.
        /// </summary>
        public PTIMPTX()
        {
            // Table columns
            PTIMPTX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,lBegPos= 0, lEndPos= 8, lMaxLen= 8, lPrec= 10, szName= "PtImpTx", siType= 2 },
                new stHdrOO4Ocol() { siColId = 2,lBegPos= 10, lEndPos= 18, lMaxLen= 8, lPrec= 10, szName= "PtImplnt", siType= 2 },
                new stHdrOO4Ocol() { siColId = 3,lBegPos= 20, lEndPos= 28, lMaxLen= 8, lPrec= 10, szName= "OrigRecNo", siType= 2 },
                new stHdrOO4Ocol() { siColId = 4,lBegPos= 30, lEndPos= 38, lMaxLen= 8, lPrec= 5, szName= "ActionType", siType= 2 },
                new stHdrOO4Ocol() { siColId = 5,lBegPos= 40, lEndPos= 48, lMaxLen= 8, lPrec= 10, szName= "Audit", siType= 2 },
                new stHdrOO4Ocol() { siColId = 6,lBegPos= 50, lEndPos= 58, lMaxLen= 8, lPrec= 5, szName= "Deleted", siType= 2 },
                new stHdrOO4Ocol() { siColId = 7,lBegPos= 60, lEndPos= 68, lMaxLen= 8, lPrec= 10, szName= "DeleteAudit", siType= 2 }
            };


            // Table indexes
            List<stHdrOO4Oindex> thisIndex = new List<stHdrOO4Oindex>();

            // Column 3 is OrigRecNo. siIdxId values are 1-based and consecutive in the order the
            // indexes are added.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 1, lKeyLen = 10, siFldsInKey = 1, siUnique = 0, siPrimary = 0, szName = "PTIMPTX_ORIGRECNO", szTableName = "PTIMPTX", siColIdxId = new short[] { 3 } });
            // siPrimaryIdx = 1 below matches this index's zero-based position in the list, not its
            // siIdxId of 2.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 2, lKeyLen = 10, siFldsInKey = 1, siUnique = 1, siPrimary = 1, szName = "PTIMPTX_PRIMARY", szTableName = "PTIMPTX", siColIdxId = new short[] { 1 } });
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 3, lKeyLen = 10, siFldsInKey = 1, siUnique = 0, siPrimary = 0, szName = "PTIMPTX_PTIMPLNTKEY", szTableName = "PTIMPTX", siColIdxId = new short[] { 2 } });

            // siNumCol 7 and siNumIdx 3 in the descriptor are written out by hand and equal the
            // list counts. Adding a column or index means updating them too.
            PTIMPTX_idx = thisIndex;

            // Container object
            PTIMPTX_tab = new stHdrOO4Otbl()
            {
                lRecSize=70,
                lBufSize = 106,
                pColumn = PTIMPTX_col,
                pIndex = PTIMPTX_idx,
                siNumCol = 7,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                szTableName = "PTIMPTX"                
            };

        }

    }
}
