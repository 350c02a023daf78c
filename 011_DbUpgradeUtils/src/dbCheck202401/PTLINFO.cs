/*
 * Holds the PTLINFO table definition: eight columns, a unique primary index on PtLInfo, and a
 * non-unique index on PtLetter. These are collected into a descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/// <summary>
/// Information about PTLINFO
/// that we need
/// </summary>
namespace DbUpgradeUtils.dbCheck202401
{
    public class PTLINFO
    {

        public List<stHdrOO4Ocol> PTLINFO_col { get; set; }
        public List<stHdrOO4Oindex> PTLINFO_idx { get; set; }
        public stHdrOO4Otbl PTLINFO_tab { get; set; }  

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLINFO_tab;
        }


        /// <summary>
        /// RECONCILCONTENT (siType 112) is the one wide column, running 308 to 792 with lMaxLen
        /// 484. Audit follows at 794 after the usual 2-byte gap and ends at 802, giving lRecSize
        /// 804.
        /// </summary>
        public PTLINFO()
        {
            // Table columns
            PTLINFO_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,lBegPos= 0, lEndPos= 8, lMaxLen= 8, lPrec= 10, szName= "PtLInfo", siType= 2 },
                new stHdrOO4Ocol() { siColId = 2,lBegPos= 10, lEndPos= 18, lMaxLen= 8, lPrec= 10, szName= "Patient", siType= 2 },
                new stHdrOO4Ocol() { siColId = 3,lBegPos= 20, lEndPos= 28, lMaxLen= 8, lPrec= 10, szName= "PtLetter", siType= 2 },
                new stHdrOO4Ocol() { siColId = 4,lBegPos= 30, lEndPos= 38, lMaxLen= 8, lPrec= 5, szName= "PtLType", siType= 2 },
                new stHdrOO4Ocol() { siColId = 5,lBegPos= 40, lEndPos= 48, lMaxLen= 8, lPrec= 1, szName= "ContentDate", siType= 12 },
                new stHdrOO4Ocol() { siColId = 6,lBegPos= 50, lEndPos= 306, lMaxLen= 256, lPrec= 255, szName= "ContentSource", siType= 1 },
                new stHdrOO4Ocol() { siColId = 7,lBegPos= 308, lEndPos= 792, lMaxLen= 484, lPrec= 1, szName= "RECONCILCONTENT", siType= 112 },
                new stHdrOO4Ocol() { siColId = 8,lBegPos= 794, lEndPos= 802, lMaxLen= 8, lPrec= 10, szName= "Audit", siType= 2 }
            };


            // Table indexes
            List<stHdrOO4Oindex> thisIndex = new List<stHdrOO4Oindex>();

            // This index is listed first, so siPrimaryIdx below is 0. Its 1-based siIdxId and
            // 0-based list position line up as in every table here.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 1, lKeyLen = 10, siFldsInKey = 1, siUnique = 1, siPrimary = 1, szName = "PTLINFO_PRIMARY", szTableName = "PTLINFO", siColIdxId = new short[] { 1 } });
            // siColIdxId { 3 } is the PtLetter column. The index entries in each of these tables
            // are in name order, which puts PRIMARY first here.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 2, lKeyLen = 10, siFldsInKey = 1, siUnique = 0, siPrimary = 0, szName = "PTLINFO_PTLETTERKEY", szTableName = "PTLINFO", siColIdxId = new short[] { 3 } });

            // siNumCol 8 and siNumIdx 2 in the descriptor below must match the two list counts.
            PTLINFO_idx = thisIndex;

            // Container object
            PTLINFO_tab = new stHdrOO4Otbl()
            {
                lRecSize=804,
                lBufSize = 834,
                pColumn = PTLINFO_col,
                pIndex = PTLINFO_idx,
                siNumCol = 8,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                szTableName = "PTLINFO"                
            };

        }

    }
}
