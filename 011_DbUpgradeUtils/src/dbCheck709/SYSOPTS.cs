/*
 * Builds, on construction, the definition of a four-column table named SYSOPTS whose only index is
 * a unique primary key on Name. GetTableDefn returns that table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class SYSOPTS
    {
        public List<stHdrOO4Ocol> SYSOPTS_col { get; set; }
        public List<stHdrOO4Oindex> SYSOPTS_idx { get; set; }
        public stHdrOO4Otbl SYSOPTS_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return SYSOPTS_tab;
        }

        public SYSOPTS()
        {
            // Value and Description each have lPrec 1000 stored in 1001 bytes. Type sits between
            // them from 1261 to 1269, and each column begins 2 bytes after the previous lEndPos.
            SYSOPTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="Name",siType=1,lPrec=255,lBegPos=0,lEndPos=256,lMaxLen=256},
                new stHdrOO4Ocol {siColId=2,szName="Value",siType=1,lPrec=1000,lBegPos=258,lEndPos=1259,lMaxLen=1001},
                new stHdrOO4Ocol {siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=1261,lEndPos=1269,lMaxLen=8},
                new stHdrOO4Ocol {siColId=4,szName="Description",siType=1,lPrec=1000,lBegPos=1271,lEndPos=2272,lMaxLen=1001}
            };

            SYSOPTS_idx = new List<stHdrOO4Oindex>();
            // Name's lMaxLen of 256 plus 2 gives lKeyLen 258.
            SYSOPTS_idx.Add(new stHdrOO4Oindex { szTableName = "SYSOPTS", siIdxId = 1, szName = "SYSOPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[4] { 1, 0, 0, 0 } });

            // lRecSize 2274 is the last lEndPos, 2272, plus 2, and lBufSize adds 4 more.
            // siPrimaryIdx 0 is the position of SYSOPTS_PRIMARY.
            SYSOPTS_tab = new stHdrOO4Otbl
            {
                szTableName="SYSOPTS",
                siNumCol = 4,
                lRecSize = 2274,
                lBufSize = 2278,
                pColumn = SYSOPTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SYSOPTS_idx
            };
        }
    }
}
