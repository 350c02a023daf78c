/*
 * Describes the CONSSIG table as six column descriptors, one index and a table header, all built
 * from literals in the constructor. GetTableDefn returns the header, which refers to both lists.
 * The lists are filled first, so the header is never given null for pColumn or pIndex. Changing
 * any column means recomputing the later columns' offsets and the header's sizes, because nothing
 * here derives them.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using dbCheckShared;
    using System.Collections.Generic;

    public class CONSSIG
    {
        public List<stHdrOO4Ocol> CONSSIG_col { get; set; }

        public List<stHdrOO4Oindex> CONSSIG_idx { get; set; }

        public stHdrOO4Otbl CONSSIG_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor. Callers reach the columns and the index
        /// through its pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSSIG_tab;
        }

        public CONSSIG()
        {
            CONSSIG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The columns with siType 2 all take 8 bytes, whether lPrec is 10 (ConsentSig)
                    // or 5 (the rest). Signee spans 29 to 60, so its lMaxLen is 31, which is lPrec
                    // 30 plus 1.
                    siColId=1,
                    szName="ConsentSig",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="Consent",
                    siType=96,
                    lPrec=6,
                    lBegPos=10,
                    lEndPos=17,
                    lMaxLen=7,
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="Order",
                    siType=2,
                    lPrec=5,
                    lBegPos=19,
                    lEndPos=27,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="Signee",
                    siType=1,
                    lPrec=30,
                    lBegPos=29,
                    lEndPos=60,
                    lMaxLen=31,
                },
                new stHdrOO4Ocol()
                {
                    siColId=5,
                    szName="Required",
                    siType=2,
                    lPrec=5,
                    lBegPos=62,
                    lEndPos=70,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=6,
                    szName="NameRequired",
                    siType=2,
                    lPrec=5,
                    lBegPos=72,
                    lEndPos=80,
                    lMaxLen=8,
                },
            };

            // Primary, unique index on ConsentSig alone. siFldsInKey 1 agrees with the single
            // entry in siColIdxId.
            CONSSIG_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName="CONSSIG",
                    siIdxId=1,
                    szName="CONSSIG_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{1},
                },
            };

            // lRecSize 82 is NameRequired's lEndPos of 80 plus 2. lBufSize 98 is set on its own.
            // siNumCol 6 and siNumIdx 1 mirror the list counts.
            CONSSIG_tab = new stHdrOO4Otbl()
            {
                szTableName="CONSSIG" ,
                siNumCol=6 ,
                lRecSize=82 ,
                lBufSize=98 ,
                pColumn=CONSSIG_col ,
                siNumIdx=1 ,
                siPrimaryIdx=0 ,
                pIndex=CONSSIG_idx ,
            };
        }
    }
}
