/*
 * Defines the CUSTEVNT table as fixed data: seven columns, a non-unique three-column index listed
 * first and a single-column unique primary index listed second. The constructor builds the column
 * and index lists and a header over them, with siPrimaryIdx 1 pointing at the second list entry.
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CUSTEVNT
    {
        public List<stHdrOO4Ocol> CUSTEVNT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTEVNT_idx { get; set; }
        public stHdrOO4Otbl CUSTEVNT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CUSTEVNT_tab;
        }

        public CUSTEVNT()
        {
            // Key2 has lPrec 5 against Key1's 10, yet both occupy 8 positions.
            CUSTEVNT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="EventType",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=50,lBegPos=10,lEndPos=61,lMaxLen=51},
                new stHdrOO4Ocol{siColId=3,szName="PrimaryTable",siType=1,lPrec=20,lBegPos=63,lEndPos=84,lMaxLen=21},
                new stHdrOO4Ocol{siColId=4,szName="PrimaryKey",siType=1,lPrec=50,lBegPos=86,lEndPos=137,lMaxLen=51},
                new stHdrOO4Ocol{siColId=5,szName="Key1",siType=2,lPrec=10,lBegPos=139,lEndPos=147,lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,szName="Key2",siType=2,lPrec=5,lBegPos=149,lEndPos=157,lMaxLen=8},
                new stHdrOO4Ocol{siColId=7,szName="CustEvnt",siType=2,lPrec=10,lBegPos=159,lEndPos=167,lMaxLen=8},
            };

            CUSTEVNT_idx = new List<stHdrOO4Oindex>();
            // The key columns { 1, 5, 6 } are EventType, Key1 and Key2, which are not adjacent in
            // the record; lKeyLen 30 is (8+2) for each of the three.
            CUSTEVNT_idx.Add(new stHdrOO4Oindex { szTableName = "CUSTEVNT", siIdxId = 1, szName = "CUSTEVNT_EVENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 5, 6 } });
            // The primary key is CustEvnt, the last column, with siColId 7.
            CUSTEVNT_idx.Add(new stHdrOO4Oindex { szTableName = "CUSTEVNT", siIdxId = 2, szName = "CUSTEVNT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });

            // lRecSize 169 is CustEvnt's lEndPos 167 plus two.
            CUSTEVNT_tab = new
            stHdrOO4Otbl
            {
                szTableName = "CUSTEVNT",
                siNumCol = (short)CUSTEVNT_col.Count,
                lRecSize = 169,
                lBufSize = 194,
                pColumn = CUSTEVNT_col,
                siNumIdx = (short)CUSTEVNT_idx.Count,
                siPrimaryIdx = 1,
                pIndex = CUSTEVNT_idx
            };
        }
    }

}
