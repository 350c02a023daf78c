/*
 * Builds the fixed definition of the Z_MU_BMIAGE table: five 8-wide columns, one primary unique
 * index over the first two columns together, and a header that references both lists. The lists
 * are built before the header that stores them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck711
{
    public class Z_MU_BMIAGE
    {
        public List<stHdrOO4Ocol> Z_MU_BMIAGE_col { get; set; }
        public List<stHdrOO4Oindex> Z_MU_BMIAGE_idx { get; set; }
        public stHdrOO4Otbl Z_MU_BMIAGE_tab { get;set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return Z_MU_BMIAGE_tab;
        }
        public Z_MU_BMIAGE()
        {
            Z_MU_BMIAGE_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol()
                {
                    siColId=1,szName="Sex",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=1,lBegPos=0,lEndPos=8,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=2,szName="AgeInMonths",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=4,lBegPos=10,lEndPos=18,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=3,szName="LValue",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=12,lBegPos=20,lEndPos=28,lMaxLen=8,

                },
                 new stHdrOO4Ocol()
                {
                    siColId=4,szName="MValue",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=12,lBegPos=30,lEndPos=38,lMaxLen=8,

                },
                  new stHdrOO4Ocol()
                {
                    siColId=5,szName="SValue",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=12,lBegPos=40,lEndPos=48,lMaxLen=8,

                }
            };
            // The key spans column ids 1 and 2, so siFldsInKey is 2 and lKeyLen is 20, twice the
            // 10-position stride per column. Uniqueness applies to the pair, not to either column
            // alone.
            Z_MU_BMIAGE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                 { szTableName = "Z_MU_BMIAGE",
                     siIdxId = 1,
                     szName = "Z_MU_BMIAGE_PK",
                     siPrimary = 1,
                     siUnique = 1,
                     siFldsInKey =  2,
                     lKeyLen =  20,
                     siColIdxId = new short[] { 1 ,2}

                 }
            };

            // lRecSize 50 is the last lEndPos, 48, plus the same two-position gap used between
            // columns. siNumCol 5 must be kept in step with the column list by hand.
            Z_MU_BMIAGE_tab = new stHdrOO4Otbl()
            { szTableName = "Z_MU_BMIAGE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = Z_MU_BMIAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = Z_MU_BMIAGE_idx
            };
        }
    }
}
