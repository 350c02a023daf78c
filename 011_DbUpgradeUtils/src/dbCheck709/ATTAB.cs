/*
 * Encodes the ATTAB table's fixed layout: seven columns, two indexes and a header referencing both
 * lists, built in that order by the constructor and returned by GetTableDefn. The first index is a
 * non-unique key on column 2. The primary key on column 1 is listed second, so the header's
 * zero-based siPrimaryIdx is 1. Offsets, lengths and counts are literals that have to be kept
 * consistent by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class ATTAB
    {
        public List<stHdrOO4Ocol> ATTAB_col { get; set; }
        public List<stHdrOO4Oindex> ATTAB_idx { get; set; }
        public stHdrOO4Otbl ATTAB_tab { get; set; }

        // return the table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header object assigned at the end of the constructor, or one a caller
            // set afterwards.
            return this.ATTAB_tab;
        }

        /// <summary>
        /// The order matters: the header's pColumn and pIndex take ATTAB_col and ATTAB_idx, so both
        /// must be assigned before the header or they would be null there.
        /// </summary>
        public ATTAB ()
		{
            // ATTAB columns
            this.ATTAB_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol{
                        // Offsets step by the previous lMaxLen plus two: 0, 10, 20, then the
                        // siType 1 Description at 30–51 (lPrec 20 plus one gives 21). After it
                        // come 53, 63 and 73. The last column ends at 81, and lRecSize 83 is that
                        // end plus two. Inserting or widening a column shifts every lBegPos and
                        // lEndPos after it and lRecSize.
                        siColId    =    1,
                        szName     =    "AtTab",
                        siType     =    2,
                        lPrec      =    10,
                        lBegPos    =    0 ,
                        lEndPos    =    8 ,
                        lMaxLen    =    8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  2,
                        szName     =  "AtSect",
                        siType     =  2,
                        lPrec      =  10,
                        lBegPos    =  10,
                        lEndPos    =  18,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  3,
                        szName     =  "Order",
                        siType     =  2,
                        lPrec      =  5,
                        lBegPos    =  20,
                        lEndPos    =  28,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  4,
                        szName     =  "Description",
                        siType     =  1,
                        lPrec      =  20,
                        lBegPos    =  30,
                        lEndPos    =  51,
                        lMaxLen    =  21
                    },
                    new stHdrOO4Ocol{
                        siColId    =  5,
                        szName     =  "Type",
                        siType     =  2,
                        lPrec      =  5,
                        lBegPos    =  53,
                        lEndPos    =  61,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  6,
                        szName     =  "Inactive",
                        siType     =  2,
                        lPrec      =  5,
                        lBegPos    =  63,
                        lEndPos    =  71,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  7,
                        szName     =  "AvailablePa",
                        siType     =  2,
                        lPrec      =  5,
                        lBegPos    =  73,
                        lEndPos    =  81,
                        lMaxLen    =  8
                    }
                
                };

            // ATTAB index
            this.ATTAB_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // siIdxId counts from 1 while siPrimaryIdx is the zero-based list position.
                    // ATTAB_PRIMARY is the second entry, so the header says 1. Reordering these
                    // entries means updating siPrimaryIdx. Each key's lKeyLen 10 is one 8-byte
                    // column plus two.
                    szTableName  =  "ATTAB",
                    siIdxId      =  1      ,
                    szName       =  "ATTAB_ATSECT"  ,
                    siPrimary    =  0      ,
                    siUnique     =  0      ,
                    siFldsInKey  =  1      ,
                    lKeyLen      =  10 ,
                    siColIdxId   =  new short [] { 2    } // Utilized columns
                },
                new stHdrOO4Oindex
                {
                    szTableName  =  "ATTAB",
                    siIdxId      =  2      ,
                    szName       =  "ATTAB_PRIMARY"  ,
                    siPrimary    =  1      ,
                    siUnique     =  1      ,
                    siFldsInKey  =  1      ,
                    lKeyLen      =  10 ,
                    siColIdxId   =  new short [] { 1    } // Utilized columns
                }

            };

            // ATTAB table
            this.ATTAB_tab = new stHdrOO4Otbl() 
            {
                szTableName    =  "ATTAB",
                siNumCol       =  7,
                lRecSize       =  83,
                lBufSize       =  114,
                pColumn        =  this.ATTAB_col,
                siNumIdx       =  2,
                siPrimaryIdx   =  1,
                pIndex         =  this.ATTAB_idx
            };

		}

	}
}
