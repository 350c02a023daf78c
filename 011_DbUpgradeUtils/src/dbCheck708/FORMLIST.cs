/*
 * Defines a four-column table whose only index is its composite primary key. The constructor
 * builds the columns, then that index, then the header referring to both. GetTableDefn returns the
 * header.
 */
namespace DbUpgradeUtils.dbCheck708
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class FORMLIST
    {
        public List<stHdrOO4Ocol> FORMLIST_col { get; set; }

        public List<stHdrOO4Oindex> FORMLIST_idx { get; set; }

        public stHdrOO4Otbl FORMLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FORMLIST_tab;
        }

        public FORMLIST()
        {
            this.FORMLIST_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="ListCode",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=4,szName="IsASA",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8},
            };
            List<stHdrOO4Oindex> l_idx;
            l_idx = new List<stHdrOO4Oindex>();
            // The primary key spans siColId 1 and 3, ListCode and Type, and skips Description.
            // siFldsInKey 2 and lKeyLen 19 describe both parts together.
            l_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="FORMLIST",
                siIdxId=1,
                szName="FORMLIST_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=2,
                lKeyLen=19,
                siColIdxId=new short[] {1,3},
            });
            this.FORMLIST_idx = l_idx;
            // Because this is the only index, siNumIdx is 1 and siPrimaryIdx is 0, its zero-based
            // list position. lRecSize 62 is IsASA's end, 60, plus 2.
            this.FORMLIST_tab = new stHdrOO4Otbl()
            {
                szTableName="FORMLIST",
                siNumCol=4,
                lRecSize=62,
                lBufSize=74,
                pColumn=FORMLIST_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=FORMLIST_idx,
            };
        }
    }
}
