/*
 * Provides a fixed definition of the CONTSIG table: four columns, a composite primary index and a
 * header, with GetTableDefn returning the header. The constructor fills the lists first so the
 * header gets them instead of null. As in the other table classes, every size is written out by
 * hand rather than computed.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using dbCheckShared;
    using System.Collections.Generic;

    public class CONTSIG
    {
        public List<stHdrOO4Ocol> CONTSIG_col { get; set; }

        public List<stHdrOO4Oindex> CONTSIG_idx { get; set; }

        public stHdrOO4Otbl CONTSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONTSIG_tab;
        }

        public CONTSIG()
        {
            CONTSIG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Name spans 43 to 104, so lMaxLen is 61, which is lPrec 60 plus 1. PtSig then
                    // starts at 104 + 2 = 106.
                    siColId=1,
                    szName="Contract",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="Signee",
                    siType=1,
                    lPrec=30,
                    lBegPos=10,
                    lEndPos=41,
                    lMaxLen=31,
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="Name",
                    siType=1,
                    lPrec=60,
                    lBegPos=43,
                    lEndPos=104,
                    lMaxLen=61,
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="PtSig",
                    siType=2,
                    lPrec=10,
                    lBegPos=106,
                    lEndPos=114,
                    lMaxLen=8,
                },
            };

            // The key combines Contract (siColId 1) and PtSig (siColId 4), giving siFldsInKey 2
            // and lKeyLen 20. This is the same key shape as CONTINIT.
            CONTSIG_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName="CONTSIG",
                    siIdxId=1,
                    szName="CONTSIG_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId=new short[]{1,4},
                },
            };

            // lRecSize 116 is PtSig's lEndPos of 114 plus 2. lBufSize 122 is a separate literal.
            CONTSIG_tab = new stHdrOO4Otbl()
            {
                szTableName="CONTSIG" ,
                siNumCol=4 ,
                lRecSize=116 ,
                lBufSize=122 ,
                pColumn=CONTSIG_col ,
                siNumIdx=1 ,
                siPrimaryIdx=0 ,
                pIndex=CONTSIG_idx ,
            };
        }
    }
}
