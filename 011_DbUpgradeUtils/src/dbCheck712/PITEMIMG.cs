/*
 * Holds the PITEMIMG table layout: four columns, one primary index on PItemImg, and a table record
 * that refers to both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PITEMIMG
    {

        public List<stHdrOO4Ocol> PITEMIMG_col { get; set; }

        public List<stHdrOO4Oindex> PITEMIMG_idx { get; set; }

        public stHdrOO4Otbl PITEMIMG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEMIMG_tab;
        }

        public PITEMIMG()
        {

            // IMAGE uses siType 113 with lMaxLen 484, spanning 10 to 494 and pushing Type to 496.
            // FileExt is lPrec 32 + 1 = 33 bytes ending at 539, so with the 2-byte gap lRecSize is
            // 541.
            PITEMIMG_col = new List<stHdrOO4Ocol>( new[]{
                new stHdrOO4Ocol { siColId=1, szName="PItemImg", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="IMAGE", siType=113, lPrec=1, lBegPos=10, lEndPos=494, lMaxLen=484},
                new stHdrOO4Ocol { siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=496, lEndPos=504, lMaxLen=8},
                new stHdrOO4Ocol { siColId=4, szName="FileExt", siType=1, lPrec=32, lBegPos=506, lEndPos=539, lMaxLen=33},

            });

            // [start] PITEMIMG_idx 
            List<stHdrOO4Oindex> l_PITEMIMG_idx = new List<stHdrOO4Oindex>();
            // As the only index it sits at position 0, matching siPrimaryIdx 0; its key is one
            // 8-byte column, 8 + 2 = 10.
            l_PITEMIMG_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMIMG",
                siIdxId = 1,
                szName = "PITEMIMG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1,
                },
            });


            // Assigned before the table record reads it as pIndex.
            PITEMIMG_idx = l_PITEMIMG_idx;
            // [end]   PITEMIMG_idx 


            // [start] PITEMIMG_tab 
            PITEMIMG_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEMIMG",
                siNumCol = 4,
                lRecSize = 541,
                lBufSize = 550,
                pColumn = PITEMIMG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PITEMIMG_idx,
            };
            // [end]  PITEMIMG_tab 


        }
    }
}
