/*
 * Describes the PROCINC table as data: two siType 96 columns and one primary index over both. The
 * constructor builds the lists and the header, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PROCINC
    {
        public List<stHdrOO4Ocol> PROCINC_col { get; set; }
        public List<stHdrOO4Oindex> PROCINC_idx { get; set; }
        public stHdrOO4Otbl PROCINC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.PROCINC_tab; }

        public PROCINC() {
            // Both columns have lPrec 7 and lMaxLen 8. The second starts at 10, two past the first
            // column's end at 8.
            PROCINC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1,szName="Procedure",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId=2,szName="IncompProcedure",siType=96,lPrec=7,lBegPos=10,lEndPos=18,lMaxLen=8},
            };

            List<stHdrOO4Oindex> lstIndexes = new List<stHdrOO4Oindex>();
            // The only index, flagged primary and unique, keys on both columns in order:
            // (8+2)+(8+2) = 20.
            lstIndexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCINC",
                siIdxId = 1,
                szName = "PROCINC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            PROCINC_idx = lstIndexes;
            // lRecSize 20 is the last lEndPos of 18 plus two. siPrimaryIdx 0 points to the single
            // index.
            PROCINC_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCINC",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = PROCINC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCINC_idx
            };
        }
    }
}
