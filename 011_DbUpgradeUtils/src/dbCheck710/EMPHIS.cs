/*
 * Builds a fixed description of the EMPHIS table: fifteen column records, two single-column
 * indexes and a table record linking them. Here the non-unique index on Employer comes first, so
 * the table record's siPrimaryIdx points at the second entry. GetTableDefn returns the finished
 * table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class EMPHIS
    {
        public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
        public stHdrOO4Otbl EMPHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPHIS_tab;
        }

        public EMPHIS()
        {
            // Columns are packed with two bytes between each lEndPos and the next lBegPos. Note is
            // the large one, with lPrec 4000 and lMaxLen 4001, spanning 220 to 4221 and pushing
            // AddressOther to 4223. Text columns use siType 96 or 1 with an lMaxLen of lPrec plus
            // one, and siType 2 columns take 8.
            EMPHIS_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol {siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=2, szName="Employer", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=3, szName="Name", siType=96, lPrec=50, lBegPos=20, lEndPos=71, lMaxLen=51 },
            new stHdrOO4Ocol {siColId=4, szName="Address1", siType=96, lPrec=30, lBegPos=73, lEndPos=104, lMaxLen=31 },
            new stHdrOO4Ocol {siColId=5, szName="Address2", siType=96, lPrec=30, lBegPos=106, lEndPos=137, lMaxLen=31 },
            new stHdrOO4Ocol {siColId=6, szName="City", siType=96, lPrec=24, lBegPos=139, lEndPos=164, lMaxLen=25 },
            new stHdrOO4Ocol {siColId=7, szName="Province", siType=96, lPrec=6, lBegPos=166, lEndPos=173, lMaxLen=7 },
            new stHdrOO4Ocol {siColId=8, szName="Postal", siType=96, lPrec=15, lBegPos=175, lEndPos=191, lMaxLen=16 },
            new stHdrOO4Ocol {siColId=9, szName="Area", siType=96, lPrec=4, lBegPos=193, lEndPos=198, lMaxLen=5 },
            new stHdrOO4Ocol {siColId=10, szName="Telephone", siType=96, lPrec=8, lBegPos=200, lEndPos=209, lMaxLen=9 },
            new stHdrOO4Ocol {siColId=11, szName="Ext", siType=1, lPrec=6, lBegPos=211, lEndPos=218, lMaxLen=7 },
            new stHdrOO4Ocol {siColId=12, szName="Note", siType=1, lPrec=4000, lBegPos=220, lEndPos=4221, lMaxLen=4001 },
            new stHdrOO4Ocol {siColId=13, szName="AddressOther", siType=96, lPrec=15, lBegPos=4223, lEndPos=4239, lMaxLen=16 },
            new stHdrOO4Ocol {siColId=14, szName="Deleted", siType=2, lPrec=5, lBegPos=4241, lEndPos=4249, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=15, szName="Audit", siType=2, lPrec=10, lBegPos=4251, lEndPos=4259, lMaxLen=8 },};
            List<stHdrOO4Oindex> listHdrOO4Oindex = new List<stHdrOO4Oindex>();


            stHdrOO4Oindex stIndex = new stHdrOO4Oindex();
            stIndex.szTableName = "EMPHIS";
            stIndex.siIdxId = 1;
            stIndex.szName = "EMPHIS_EMPLOYER";
            stIndex.siPrimary = 0;
            stIndex.siUnique = 0;
            stIndex.siFldsInKey = 1;
            // 10 is the Employer column's lMaxLen of 8 plus two. siColIdxId holds the siColId,
            // which counts from 1, so 2 means Employer, not a zero-based list slot.
            stIndex.lKeyLen = 10;
            stIndex.siColIdxId = new short[] { 2 };
            listHdrOO4Oindex.Add(stIndex);


            stIndex = new stHdrOO4Oindex();
            stIndex.szTableName = "EMPHIS";
            stIndex.siIdxId = 2;
            stIndex.szName = "EMPHIS_PRIMARY";
            stIndex.siPrimary = 1;
            stIndex.siUnique = 1;
            stIndex.siFldsInKey = 1;
            stIndex.lKeyLen = 10;
            stIndex.siColIdxId = new short[] { 1 };
            listHdrOO4Oindex.Add(stIndex);

            EMPHIS_idx = listHdrOO4Oindex;

            // siPrimaryIdx 1 is the zero-based position of EMPHIS_PRIMARY in pIndex, which is why
            // the order of the adds above matters; lRecSize 4261 is Audit's lEndPos 4259 plus two.
            EMPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "EMPHIS",
                siNumCol = 15, lRecSize = 4261, lBufSize = 4298, pColumn = EMPHIS_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = EMPHIS_idx
            };

        }
    }
}
