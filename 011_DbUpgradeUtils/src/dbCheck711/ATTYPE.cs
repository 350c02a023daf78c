/*
 * Holds the fixed definition of the ATTYPE table: four siType 2 columns keyed by Type, with one
 * unique primary index. The constructor builds the columns, the index and the table descriptor in
 * that order. GetTableDefn returns the descriptor, which shares its lists with ATTYPE_col and
 * ATTYPE_idx.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheck711;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck711
{
    public class ATTYPE
    {
        public List<stHdrOO4Ocol> ATTYPE_col { get; set; }

        public List<stHdrOO4Oindex> ATTYPE_idx { get; set; }    

        /// <summary>
        /// Reassigning ATTYPE_col or ATTYPE_idx later does not update this descriptor, which keeps
        /// the lists it was given in the constructor.
        /// </summary>
        public stHdrOO4Otbl ATTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATTYPE_tab;
        }

        public ATTYPE()
        {
            ATTYPE_col = new List<stHdrOO4Ocol>
            {
                new ()
                {
                    // All four columns use siType 2 with lMaxLen 8, so they start ten positions
                    // apart: at 0, 10, 20 and 30.
                    siColId=1,
                    szName=@"Type",
                    siType=2,
                    lPrec=5,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=2,
                    szName=@"Stored",
                    siType=2,
                    lPrec=5,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=3,
                    szName=@"AtSect",
                    siType=2,
                    lPrec=10,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=4,
                    szName=@"AtTab",
                    siType=2,
                    lPrec=10,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8,

                },
            };

            ATTYPE_idx = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // lKeyLen 10 is Type's lMaxLen 8 plus two; siColIdxId {1} names Type by its
                    // siColId.
                    szTableName=@"ATTYPE",
                    siIdxId=1,
                    szName=@"ATTYPE_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId = new short[] {1,},

                },
            };

            // lRecSize 40 is AtTab's lEndPos 38 plus two. siNumCol 4 and siNumIdx 1 repeat the
            // list counts and must be changed along with them.
            ATTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName=@"ATTYPE",
                siNumCol=4,
                lRecSize=40,
                lBufSize=58,
                pColumn=ATTYPE_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=ATTYPE_idx,
            };
        }
    }       
}
