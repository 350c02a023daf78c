/*
 * Holds the small PLACECD table layout: three siType 96 columns and a primary key on Code and
 * Service, gathered into one table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PLACECD
    {

        public List<stHdrOO4Ocol> PLACECD_col { get; set; }

        public List<stHdrOO4Oindex> PLACECD_idx { get; set; }

        public stHdrOO4Otbl PLACECD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PLACECD_tab;
        }

        public PLACECD()
        {

            // Each lMaxLen is lPrec + 1 (6 -> 7, 2 -> 3), with 2 bytes between columns, so
            // ServicePlace ends at 21 and lRecSize is 23.
            PLACECD_col = new List<stHdrOO4Ocol>( new[]{
                new stHdrOO4Ocol { siColId=1, szName="Code", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                new stHdrOO4Ocol { siColId=2, szName="Service", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7},
                new stHdrOO4Ocol { siColId=3, szName="ServicePlace", siType=96, lPrec=2, lBegPos=18, lEndPos=21, lMaxLen=3},

            });

            // [start] PLACECD_idx 
            List<stHdrOO4Oindex> l_PLACECD_idx = new List<stHdrOO4Oindex>();
            // Two 7-byte columns at 7 + 2 = 9 each give lKeyLen 18. ServicePlace is in no key.
            l_PLACECD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PLACECD",
                siIdxId = 1,
                szName = "PLACECD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] {
                    1,2,
                },
            });


            PLACECD_idx = l_PLACECD_idx;
            // [end]   PLACECD_idx 


            // [start] PLACECD_tab 
            PLACECD_tab = new stHdrOO4Otbl
            {
                szTableName = "PLACECD",
                siNumCol = 3,
                lRecSize = 23,
                lBufSize = 30,
                pColumn = PLACECD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLACECD_idx,
            };
            // [end]  PLACECD_tab 


        }
    }
}
