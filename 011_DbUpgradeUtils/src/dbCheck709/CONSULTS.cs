/*
 * Sets up a four-column CONSULTS table definition with one primary index and exposes its header
 * through GetTableDefn. The constructor assigns the column list and the index list before the
 * header, because the header takes both. Positions run with a 2-byte step between columns, and the
 * record size follows from the last column's end.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using dbCheckShared;
    using System.Collections.Generic;

    public class CONSULTS
    {
        public List<stHdrOO4Ocol> CONSULTS_col { get; set; }

        public List<stHdrOO4Oindex> CONSULTS_idx { get; set; }

        public stHdrOO4Otbl CONSULTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSULTS_tab;
        }

        public CONSULTS()
        {
            CONSULTS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Id has lPrec 5 but still spans 8 bytes (0 to 8). Desc and ShortDesc, both
                    // siType 96, each get lMaxLen equal to lPrec plus 1 (21 and 4).
                    siColId=1,
                    szName="Id",
                    siType=2,
                    lPrec=5,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="Desc",
                    siType=96,
                    lPrec=20,
                    lBegPos=10,
                    lEndPos=31,
                    lMaxLen=21,
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="ReqApprove",
                    siType=2,
                    lPrec=5,
                    lBegPos=33,
                    lEndPos=41,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="ShortDesc",
                    siType=96,
                    lPrec=3,
                    lBegPos=43,
                    lEndPos=47,
                    lMaxLen=4,
                },
            };

            // lKeyLen 10 is a literal. It is not taken here from Id's lPrec of 5 or its lMaxLen of
            // 8.
            CONSULTS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName="CONSULTS",
                    siIdxId=1,
                    szName="CONSULTS_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{1},
                },
            };

            // lRecSize 49 is ShortDesc's lEndPos of 47 plus 2. lBufSize 58 is a separate literal.
            // siPrimaryIdx 0 selects the first and only entry in pIndex.
            CONSULTS_tab = new stHdrOO4Otbl()
            {
                szTableName="CONSULTS" ,
                siNumCol=4 ,
                lRecSize=49 ,
                lBufSize=58 ,
                pColumn=CONSULTS_col ,
                siNumIdx=1 ,
                siPrimaryIdx=0 ,
                pIndex=CONSULTS_idx ,
            };
        }
    }
}
