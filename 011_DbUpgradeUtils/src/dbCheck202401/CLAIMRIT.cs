/*
 * Defines the CLAIMRIT table, the smallest record here at 49 bytes, with five columns and one
 * primary index, built in the constructor and returned by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class CLAIMRIT
    {
        public List<stHdrOO4Ocol> CLAIMRIT_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMRIT_idx { get; set; }

        public stHdrOO4Otbl CLAIMRIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMRIT_tab;
        }

        public CLAIMRIT()
        {

            // RARemark is the only siType 96 column and takes its lPrec of 6 plus one byte
            // (30..37), which moves Audit to an odd start of 39.
            this.CLAIMRIT_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol	{siColId=1,	szName="ClaimRit",	siType=2,	lPrec=10,	lBegPos=0,	lEndPos=8,	lMaxLen=8},
            new stHdrOO4Ocol	{siColId=2,	szName="ClaimEOB",	siType=2,	lPrec=10,	lBegPos=10,	lEndPos=18,	lMaxLen=8},
            new stHdrOO4Ocol	{siColId=3,	szName="Treatment",	siType=2,	lPrec=5,	lBegPos=20,	lEndPos=28,	lMaxLen=8},
            new stHdrOO4Ocol	{siColId=4,	szName="RARemark",	siType=96,	lPrec=6,	lBegPos=30,	lEndPos=37,	lMaxLen=7},
            new stHdrOO4Ocol	{siColId=5,	szName="Audit",	siType=2,	lPrec=10,	lBegPos=39,	lEndPos=47,	lMaxLen=8}
            };
            // A single primary index on siColId 1 (ClaimRit), with lKeyLen 10 for its one field.
            this.CLAIMRIT_idx = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex {
                szTableName = "CLAIMRIT",
                siIdxId = 1,
                szName = "CLAIMRIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1}
            }
            };
            // lRecSize 49 is Audit's lEndPos 47 plus two. siNumCol 5 and siNumIdx 1 match the list
            // counts, and siPrimaryIdx 0 is the primary index's position.
            this.CLAIMRIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMRIT",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = CLAIMRIT_col,

                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMRIT_idx
            };
        }

    }
}
