/*
 * Defines the five-column APPTACC table in memory. The constructor builds the column list, two
 * index entries that point at columns by siColId, and a table entry holding both lists with their
 * counts and sizes, which GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class APPTACC
    {
        public List<dbCheckShared.stHdrOO4Ocol> APPTACC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> APPTACC_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl APPTACC_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return APPTACC_tab;
        }
        public APPTACC()
        {
            APPTACC_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
            new dbCheckShared.stHdrOO4Ocol{siColId=1,szName="ApptCode",siType=96,lPrec=15,lBegPos=0,lEndPos=16,lMaxLen=16},
            new dbCheckShared.stHdrOO4Ocol{siColId=2,szName="ProdType",siType=96,lPrec=1,lBegPos=18,lEndPos=20,lMaxLen=2},
            new dbCheckShared.stHdrOO4Ocol{siColId=3,szName="Access",siType=2,lPrec=5,lBegPos=22,lEndPos=30,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=4,szName="Type",siType=2,lPrec=5,lBegPos=32,lEndPos=40,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=5,szName="Provider",siType=96,lPrec=10,lBegPos=42,lEndPos=53,lMaxLen=11}
			};

            var idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary key skips Access (3) and uses ApptCode, ProdType, Type and Provider;
            // APPTACC_PROVIDER reuses the last three in the same order.
            idx.Add(new dbCheckShared.stHdrOO4Oindex  { szTableName="APPTACC", siIdxId=1, szName="APPTACC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=4, lKeyLen=45, siColIdxId=new short[]{1,2,4,5} });
            idx.Add(new dbCheckShared.stHdrOO4Oindex  { szTableName="APPTACC", siIdxId=2, szName="APPTACC_PROVIDER", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=27, siColIdxId=new short[]{2,4,5} });

            APPTACC_idx = idx;

            // lRecSize 55 is Provider's lEndPos (53) plus the two-byte gap after each column, and
            // siPrimaryIdx 0 points at APPTACC_PRIMARY, first in the list.
            APPTACC_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName="APPTACC", siNumCol=5, lRecSize=55, lBufSize=66,
                pColumn=APPTACC_col, siNumIdx=2, siPrimaryIdx=0, pIndex=APPTACC_idx
            };
        }
    }
}
