/*
 * Builds a fixed in-memory description of the FORMRPT table in its constructor. The description
 * has seven column entries with record offsets, a single unique primary index on FormRpt, and a
 * header holding references to both lists. Every value is a literal, and callers read the header
 * through GetTableDefn or FORMRPT_tab after construction.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class FORMRPT
    {
        public List<stHdrOO4Ocol> FORMRPT_col { get; set; }
        public List<stHdrOO4Oindex> FORMRPT_idx { get; set; }
        public stHdrOO4Otbl FORMRPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return FORMRPT_tab; }

        public FORMRPT()
        {
            #region setup table def 
            // Each lBegPos is the previous lEndPos plus 2, and lMaxLen is lEndPos minus lBegPos.
            // CONTENT spans 331 to 815, so its lMaxLen is 484 even though its lPrec is 1, which
            // means lPrec and lMaxLen do not track each other for every entry.
            FORMRPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId=1, szName="FormRpt", siType=2,
                    lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2, szName="FItem", siType=2,
                    lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3, szName="ReportName", siType=1,
                    lPrec=50, lBegPos=20, lEndPos=71, lMaxLen=51
                },
                new stHdrOO4Ocol
                {
                    siColId=4, szName="FilePath", siType=1,
                    lPrec=255, lBegPos=73, lEndPos=329, lMaxLen=256
                },
                new stHdrOO4Ocol
                {
                    siColId=5, szName="CONTENT", siType=113,
                    lPrec=1, lBegPos=331, lEndPos=815, lMaxLen=484
                },
                new stHdrOO4Ocol
                {
                    siColId=6, szName="BeforeProcedure", siType=1,
                    lPrec=50, lBegPos=817, lEndPos=868, lMaxLen=51
                },
                new stHdrOO4Ocol
                {
                    siColId=7, szName="AfterProcedure", siType=1,
                    lPrec=50, lBegPos=870, lEndPos=921, lMaxLen=51
                }
            };
            List<stHdrOO4Oindex> lstFORMRPT_idx = new List<stHdrOO4Oindex>();
            // This is the only index, so it occupies list position 0. siPrimaryIdx is set to that
            // position below.
            lstFORMRPT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FORMRPT", siIdxId = 1, szName = "FORMRPT_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            FORMRPT_idx = lstFORMRPT_idx;

            // lRecSize 923 is AfterProcedure's lEndPos 921 plus 2. The header is built after the
            // lists because it keeps their references.
            FORMRPT_tab = new stHdrOO4Otbl
            {
                szTableName="FORMRPT", siNumCol=7, lRecSize=923,
                lBufSize=942, pColumn=FORMRPT_col, siNumIdx=1,
                siPrimaryIdx=0, pIndex=FORMRPT_idx
            };
            #endregion
        }
    }
}
