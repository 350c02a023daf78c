/*
 * Builds an in-memory definition of the CONSINIT table from literals and hands it out through
 * GetTableDefn. The constructor fills six column descriptors, then one index, then a table header
 * that takes both lists. That order matters because the header reads the lists while it is being
 * built, and before they are assigned they are still null. No value is read from a database, so
 * every position, length and count must be kept consistent with the others by hand.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using dbCheckShared;
    using System.Collections.Generic;

    public class CONSINIT
    {
        /// <summary>
        /// Column descriptors in siColId order. Each lBegPos is the previous lEndPos plus 2, and
        /// lMaxLen equals lEndPos minus lBegPos; for example, Description spans 49 to 305, giving
        /// 256.
        /// </summary>
        public List<stHdrOO4Ocol> CONSINIT_col { get; set; }

        public List<stHdrOO4Oindex> CONSINIT_idx { get; set; }

        public stHdrOO4Otbl CONSINIT_tab { get; set; }

        /// <summary>
        /// Returns the header set up by the constructor, or whatever was last assigned to
        /// CONSINIT_tab through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSINIT_tab;
        }

        public CONSINIT()
        {
            CONSINIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId=1,
                    szName="ConsInit",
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
                    szName="Page",
                    siType=2,
                    lPrec=5,
                    lBegPos=19,
                    lEndPos=27,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="Order",
                    siType=2,
                    lPrec=5,
                    lBegPos=29,
                    lEndPos=37,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=5,
                    szName="Required",
                    siType=2,
                    lPrec=5,
                    lBegPos=39,
                    lEndPos=47,
                    lMaxLen=8,
                },
                new stHdrOO4Ocol()
                {
                    siColId=6,
                    szName="Description",
                    siType=1,
                    lPrec=255,
                    lBegPos=49,
                    lEndPos=305,
                    lMaxLen=256,
                },
            };

            // The only index keys on siColId 1 (ConsInit) and is flagged both primary and unique.
            CONSINIT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName="CONSINIT",
                    siIdxId=1,
                    szName="CONSINIT_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{1},
                },
            };

            // siNumCol 6 and siNumIdx 1 are literals that must match the list counts. lRecSize 307
            // is Description's lEndPos of 305 plus 2, and siPrimaryIdx 0 is the position of the
            // primary index in pIndex.
            CONSINIT_tab = new stHdrOO4Otbl()
            {
                szTableName="CONSINIT" ,
                siNumCol=6 ,
                lRecSize=307 ,
                lBufSize=326 ,
                pColumn=CONSINIT_col ,
                siNumIdx=1 ,
                siPrimaryIdx=0 ,
                pIndex=CONSINIT_idx ,
            };
        }
    }
}
