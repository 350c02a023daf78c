/*
 * Defines a three-column table as data objects, with one unique primary index. The constructor
 * builds the columns, then the index, then the header whose counts come from those lists, and
 * GetTableDefn returns the header. Its positions and sizes are the same as PERPROG's, column for
 * column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PERTYPE
    {
        public List<stHdrOO4Ocol> PERTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PERTYPE_idx { get; set; }
        public stHdrOO4Otbl PERTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PERTYPE_tab;

        public PERTYPE()
        {
            // PerType (siType 96, lPrec 6) has lMaxLen 7 at 0–7. Description starts two later, at
            // 9, and Status at 42, so the last end is 50.
            PERTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { 
                    siColId = 1 , 
                    szName = "PerType" , 
                    siType = 96 , 
                    lPrec = 6 , 
                    lBegPos = 0 , 
                    lEndPos = 7 , 
                    lMaxLen = 7 
                },
                new stHdrOO4Ocol { 
                    siColId = 2 , 
                    szName = "Description" , 
                    siType = 1 , 
                    lPrec = 30 , 
                    lBegPos = 9 , 
                    lEndPos = 40 , 
                    lMaxLen = 31 
                },
                new stHdrOO4Ocol { 
                    siColId = 3 , 
                    szName = "Status" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 42 , 
                    lEndPos = 50 , 
                    lMaxLen = 8 }
            };

            PERTYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { 
                    // The key is PerType alone; its lKeyLen of 9 is the lMaxLen of 7 plus 2.
                    szTableName = "PERTYPE", 
                    siIdxId = 1, 
                    szName = "PERTYPE_PRIMARY", 
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9 ,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 52 is 50 plus 2. lBufSize 58 is a literal not tied to the columns.
            // siPrimaryIdx 0 is the index's position in PERTYPE_idx.
            PERTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "PERTYPE" ,
                siNumCol = (short)PERTYPE_col.Count ,
                lRecSize =  52 ,
                lBufSize = 58 ,
                pColumn = PERTYPE_col ,
                siNumIdx = (short)PERTYPE_idx.Count ,
                siPrimaryIdx = 0 , 
                pIndex = PERTYPE_idx
            };
        }
    }
}
