/*
 * Describes the INSSITE table, with Company, Type, MapFrom and MapTo columns and a unique primary
 * index over the first three of them. The constructor fills both lists and then the table record
 * that references them, and GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INSSITE
    {
        public List <stHdrOO4Ocol> INSSITE_col { get; set; }
        public List <stHdrOO4Oindex> INSSITE_idx { get; set; }
        public stHdrOO4Otbl INSSITE_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn() 
        {
            return INSSITE_tab;
        }

        public INSSITE()
        {
            INSSITE_col = new List<stHdrOO4Ocol>() {

               new stHdrOO4Ocol() { siColId = 1, szName = "Company", siType = 96, lPrec = 6L, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
               new stHdrOO4Ocol() { siColId = 2, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
               new stHdrOO4Ocol() { siColId = 3, szName = "MapFrom", siType = 96, lPrec = 3L, lBegPos = 19, lEndPos = 23, lMaxLen = 4},
               new stHdrOO4Ocol() { siColId = 4, szName = "MapTo", siType = 96, lPrec = 3L, lBegPos = 25, lEndPos = 29, lMaxLen = 4}

           };

            List<stHdrOO4Oindex> _lIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 25 is MapFrom's lEndPos 23 plus 2. It also equals the sum of lMaxLen plus 2
            // over the three key columns: 9 + 10 + 6.
            _lIdx.Add(new stHdrOO4Oindex()
            {
                szTableName = "INSSITE", siIdxId = 1, szName = "INSSITE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen
                    = 25, siColIdxId = new short[] { 1, 2, 3 }
            });
            INSSITE_idx = _lIdx;
            
            // lRecSize 31 follows the same rule, from MapTo's lEndPos 29 plus 2.
            INSSITE_tab = new stHdrOO4Otbl()
            {
                szTableName = "INSSITE", siNumCol = 4, lRecSize = 31, lBufSize = 42, pColumn = INSSITE_col, siNumIdx = 1,
                siPrimaryIdx = 0, pIndex = INSSITE_idx
            };

        }
    }
}
