/*
 * Holds a fixed description of the CONSREQ table: five columns, one primary index, and a header
 * that combines them, which GetTableDefn returns. The constructor fills both lists before creating
 * the header, so pColumn and pIndex receive the filled lists rather than null. Every offset and
 * size is a literal that has to agree with its neighbours by hand.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using dbCheckShared;
    using System.Collections.Generic;

    public class CONSREQ
    {
        public List<stHdrOO4Ocol> CONSREQ_col { get; set; }

        public List<stHdrOO4Oindex> CONSREQ_idx { get; set; }

        public stHdrOO4Otbl CONSREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSREQ_tab;
        }

        public CONSREQ()
        {
            CONSREQ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets use a fixed stride: each column starts 2 past the previous lEndPos,
                    // so Description starts at 8 + 2 = 10. For Description, Consent and Function,
                    // lMaxLen is lPrec plus 1 (30 gives 31, 6 gives 7, 50 gives 51).
                    siColId=1,
                    szName="ConsReq",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="Description",
                    siType=1,
                    lPrec=30,
                    lBegPos=10,
                    lEndPos=41,
                    lMaxLen=31,
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="RuleType",
                    siType=2,
                    lPrec=5,
                    lBegPos=43,
                    lEndPos=51,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="Consent",
                    siType=96,
                    lPrec=6,
                    lBegPos=53,
                    lEndPos=60,
                    lMaxLen=7,
                },
                new stHdrOO4Ocol()
                {
                    siColId=5,
                    szName="Function",
                    siType=1,
                    lPrec=50,
                    lBegPos=62,
                    lEndPos=113,
                    lMaxLen=51,
                },
            };

            // lKeyLen 10 matches the lPrec of the single key column, ConsReq (siColId 1).
            CONSREQ_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName="CONSREQ",
                    siIdxId=1,
                    szName="CONSREQ_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{1},
                },
            };

            // lRecSize 115 is Function's lEndPos of 113 plus 2. lBufSize 126 is a separate
            // literal, larger than the record. siNumCol 5 must equal the number of entries in
            // CONSREQ_col.
            CONSREQ_tab = new stHdrOO4Otbl()
            {
                szTableName="CONSREQ" ,
                siNumCol=5 ,
                lRecSize=115 ,
                lBufSize=126 ,
                pColumn=CONSREQ_col ,
                siNumIdx=1 ,
                siPrimaryIdx=0 ,
                pIndex=CONSREQ_idx ,
            };
        }
    }
}
