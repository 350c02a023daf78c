/*
 * Describes the TPLANOPT table: eight columns of two kinds, a unique primary index on column 1,
 * and a header linking the lists to the record and buffer sizes. The constructor fills all three
 * properties, and GetTableDefn returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TPLANOPT
    {
        public List<dbCheckShared.stHdrOO4Ocol> TPLANOPT_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> TPLANOPT_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl TPLANOPT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TPLANOPT_tab;
        }

        /// <summary>
        /// Columns with siType 2 take 8 bytes (2 * 4), and siType 96 columns take lPrec + 1 bytes.
        /// Each following column starts 2 bytes after the previous one ends. ProdType runs from 20
        /// to 22, so PGroup starts at 24. PGroup runs to 24 + 7 = 31, so PrintNeedsApp starts at
        /// 33.
        /// </summary>
        public TPLANOPT()
        {
            // Populating .siColId  .siType  .lPrec .lBegPos .lEndPos  .lMaxLen
            TPLANOPT_col = new List<dbCheckShared.stHdrOO4Ocol>{new dbCheckShared.stHdrOO4Ocol
                {siColId=1	,szName="TPlanOpt"	,siType=2	,lPrec=10	,lBegPos=0	,lEndPos=(0 + (2 * 4))	,lMaxLen=(8)},

            new dbCheckShared.stHdrOO4Ocol{siColId=2	,szName="NeedsConsultant"	,siType=2	,lPrec=5	,lBegPos=10	,lEndPos=(10 + (2 * 4))	,lMaxLen=(8)},

            new dbCheckShared.stHdrOO4Ocol{siColId=3	,szName="ProdType"	,siType=96	,lPrec=1	,lBegPos=20	,lEndPos=(20+  1 + 1 )	,lMaxLen=(2)},

            new dbCheckShared.stHdrOO4Ocol{siColId=4	,szName="PGroup"	,siType=96	,lPrec=6	,lBegPos=24	,lEndPos=(24+  6 + 1 )	,lMaxLen=(7)},

            new dbCheckShared.stHdrOO4Ocol{siColId=5	,szName="PrintNeedsApp"	,siType=2	,lPrec=5	,lBegPos=33	,lEndPos=(33 + (2 * 4))	,lMaxLen=(8)},

            new dbCheckShared.stHdrOO4Ocol{siColId=6	,szName="PtAcceptNeedsApp"	,siType=2	,lPrec=5	,lBegPos=43	,lEndPos=(43 + (2 * 4))	,lMaxLen=(8)},

            new dbCheckShared.stHdrOO4Ocol{siColId=7	,szName="DiagPathDisplay"	,siType=2	,lPrec=5	,lBegPos=53	,lEndPos=(53 + (2 * 4))	,lMaxLen=(8)},

            new dbCheckShared.stHdrOO4Ocol{siColId=8	,szName="SelectExistingPrb"	,siType=2	,lPrec=5	,lBegPos=63	,lEndPos=(63 + (2 * 4))	,lMaxLen=(8)}};

            // populating position .siIdxId  .siPrimary  .siUnique  .siFldsInKey .lKeyLen  .piColIdxId[]
            TPLANOPT_idx = new List<dbCheckShared.stHdrOO4Oindex>{new dbCheckShared.stHdrOO4Oindex
                {szTableName="TPLANOPT"	,siIdxId=1	,szName="TPLANOPT_PRIMARY"	,siPrimary=1	,siUnique=1	,siFldsInKey=1	,lKeyLen=10	,siColIdxId=new short[]{1}}};

            // lRecSize 73 is the end of SelectExistingPrb, 63 + 8 = 71, plus the 2-byte gap.
            // siNumCol 8 matches the column list.
            TPLANOPT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TPLANOPT",
                siNumCol = 8,
                lRecSize = 73,
                lBufSize = 106,
                pColumn = TPLANOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TPLANOPT_idx
            };
        }
    }
}
