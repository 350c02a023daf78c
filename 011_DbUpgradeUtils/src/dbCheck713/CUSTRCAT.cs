/*
 * Supplies a fixed CUSTRCAT table definition: four columns, a unique primary index on CustRCat
 * alone, and a header tying the lists together, all built in the constructor and returned by
 * GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713
{
    public class CUSTRCAT
    {
        public List<stHdrOO4Ocol> CUSTRCAT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
        public stHdrOO4Otbl CUSTRCAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CUSTRCAT_tab;
        }

        public CUSTRCAT()
        {
            // Positions follow the same layout as the other definitions: each column begins two
            // after the previous one ends, so Description at 10..41 is followed by Order at 43.
            CUSTRCAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="CustRCat",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
                new stHdrOO4Ocol{siColId=3,szName="Order",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="Inactive",siType=2,lPrec=5,lBegPos=53,lEndPos=61,lMaxLen=8},
            };

            CUSTRCAT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is CustRCat's lMaxLen 8 plus two.
            CUSTRCAT_idx.Add(new stHdrOO4Oindex { szTableName = "CUSTRCAT", siIdxId = 1, szName = "CUSTRCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 63 is Inactive's lEndPos 61 plus two.
            CUSTRCAT_tab = new
            stHdrOO4Otbl
            {
                szTableName = "CUSTRCAT",
                siNumCol = (short)CUSTRCAT_col.Count,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = CUSTRCAT_col,
                siNumIdx = (short)CUSTRCAT_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CUSTRCAT_idx
            };
        }
    }

}
