/*
 * Describes the INVADJ table for a schema check. The constructor builds four column entries, one
 * primary index and a table record that points at both lists, and GetTableDefn hands that record
 * back.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INVADJ
    {

        public List<stHdrOO4Ocol>  INVADJ_col { get; set; }
        public List<stHdrOO4Oindex> INVADJ_idx { get; set; }
        public stHdrOO4Otbl  INVADJ_tab { get; set; }

        /// <summary>
        /// Returns the same instance the constructor built, so any change a caller makes to it is
        /// also seen through INVADJ_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return INVADJ_tab; }

        public INVADJ()
        {
            INVADJ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1, szName="InvAdj", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=2, szName="Description", siType=1, lPrec=30L, lBegPos=9L, lEndPos=40L, lMaxLen=31L}, 
                new stHdrOO4Ocol(){ siColId=3, szName="Type", siType=2, lPrec=5L, lBegPos=42L, lEndPos=50L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=4, szName="Inactive", siType=2, lPrec=5L, lBegPos=52L, lEndPos=60L, lMaxLen=8L}
            };

            // lKeyLen 9 is the InvAdj column's lMaxLen 7 plus 2.
            INVADJ_idx = new List<stHdrOO4Oindex>()
            {
                 new stHdrOO4Oindex{ szTableName="INVADJ", siIdxId=1, szName="INVADJ_PRIMARY",   siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9L, siColIdxId=new short[]{1} }
            };

            // lRecSize 62 is the last column's lEndPos 60 plus 2.
            INVADJ_tab = new stHdrOO4Otbl() { szTableName = "INVADJ", siNumCol = 4, lRecSize = 62L, lBufSize = 74L, pColumn = INVADJ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVADJ_idx };

        } // INVADJ

    } // INVADJ
}
