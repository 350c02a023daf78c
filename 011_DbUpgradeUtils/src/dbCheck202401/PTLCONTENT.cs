/*
 * Defines the PTLCONTENT table as two columns, PtLetter and CONTENT, with one unique primary index
 * on PtLetter. Both lists are wrapped in a table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/// <summary>
/// Information about PTLCONTENT
/// that we need
/// </summary>
namespace DbUpgradeUtils.dbCheck202401
{
    public class PTLCONTENT
    {

        public List<stHdrOO4Ocol> PTLCONTENT_col { get; set; }
        public List<stHdrOO4Oindex> PTLCONTENT_idx { get; set; }
        public stHdrOO4Otbl PTLCONTENT_tab { get; set; }  

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLCONTENT_tab;
        }


        /// <summary>
        /// CONTENT spans 10 to 494 (lMaxLen 484). lRecSize 496 adds the same 2-byte gap that
        /// separates it from the 8-byte PtLetter column before it.
        /// </summary>
        public PTLCONTENT()
        {
            // Table columns
            PTLCONTENT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,lBegPos= 0, lEndPos= 8, lMaxLen= 8, lPrec= 10, szName= "PtLetter", siType= 2 },
                new stHdrOO4Ocol() { siColId = 2,lBegPos= 10, lEndPos= 494, lMaxLen= 484, lPrec= 1, szName= "CONTENT", siType= 114 }
            };


            // Table indexes
            List<stHdrOO4Oindex> thisIndex = new List<stHdrOO4Oindex>();

            // The index name carries the PTLETTER prefix, while szTableName ties it to PTLCONTENT.
            // Because it is the only index, siPrimaryIdx below is 0.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 1, lKeyLen = 10, siFldsInKey = 1, siUnique = 1, siPrimary = 1, szName = "PTLETTER_PRIMARY", szTableName = "PTLCONTENT", siColIdxId = new short[] { 1 } });

            PTLCONTENT_idx = thisIndex;

            // Container object
            PTLCONTENT_tab = new stHdrOO4Otbl()
            {
                lRecSize=496,
                lBufSize = 502,
                pColumn = PTLCONTENT_col,
                pIndex = PTLCONTENT_idx,
                siNumCol = 2,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                szTableName = "PTLCONTENT"                
            };

        }

    }
}
