/*
 * Describes the six-column PROCFEE table and its three indexes as data. The constructor fills the
 * column list and the index list, then a header that refers to both, and GetTableDefn returns that
 * header. Positions, key lengths, counts and the primary index position are written by hand and
 * must agree with the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PROCFEE
    {
        /// <summary>
        /// siColId runs from 1 to 6 in list order; the index keys below refer to these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PROCFEE_col { get; set; }
        public List<stHdrOO4Oindex> PROCFEE_idx { get; set; }
        public stHdrOO4Otbl PROCFEE_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor without further work.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return this.PROCFEE_tab; }
        public PROCFEE() {
            // Fee is siType 96 with lPrec 6, so its lMaxLen is 7 and it spans 10 to 17. Amount
            // then starts at 19, two past that end.
            PROCFEE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1,szName="Procedure",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId=2,szName="Fee",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
                new stHdrOO4Ocol(){ siColId=3,szName="Amount",siType=2,lPrec=0,lBegPos=19,lEndPos=27,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId=4,szName="ICharge",siType=2,lPrec=5,lBegPos=29,lEndPos=37,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId=5,szName="InProcAmount",siType=2,lPrec=0,lBegPos=39,lEndPos=47,lMaxLen=8},
                new stHdrOO4Ocol(){ siColId=6,szName="FeeDates",siType=2,lPrec=10,lBegPos=49,lEndPos=57,lMaxLen=8},
            };

            List<stHdrOO4Oindex> lstIndexes = new List<stHdrOO4Oindex>();
            // The key is Fee alone: 7+2 gives 9, the one key length here that is not a multiple of
            // ten.
            lstIndexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCFEE",
                siIdxId = 1,
                szName = "PROCFEE_FEE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 2 }
            });

            // The primary key puts FeeDates (column 6) before Procedure, which gives (8+2)+(8+2) =
            // 20. It is second in the list, so siPrimaryIdx is 1.
            lstIndexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCFEE",
                siIdxId = 2,
                szName = "PROCFEE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 6, 1 }
            });

            // The key is Procedure followed by Fee: (8+2)+(7+2) gives 19.
            lstIndexes.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCFEE",
                siIdxId = 3,
                szName = "PROCFEE_PROCEDUREFEE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 }
            });

            PROCFEE_idx = lstIndexes;
            // lRecSize 59 is the last lEndPos of 57 plus two; siNumCol and siNumIdx repeat the
            // list counts.
            PROCFEE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCFEE",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 82,
                pColumn = PROCFEE_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PROCFEE_idx
            };
        }
    }
}
