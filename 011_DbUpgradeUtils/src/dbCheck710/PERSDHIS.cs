using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PERSDHIS
    {
        public List<stHdrOO4Ocol> PERSDHIS_col { get; set; }

        public List<stHdrOO4Oindex> PERSDHIS_idx { get; set; }

        public stHdrOO4Otbl PERSDHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record built in the constructor.
            return this.PERSDHIS_tab;
        }

        public PERSDHIS()
        {
            this.PERSDHIS_col = new List<stHdrOO4Ocol>
	        {new stHdrOO4Ocol
	            {
	                // Two siType 2 columns of 8 bytes each start the record at 0 and 10. ProdType
	                // (2 bytes) and Provider (11 bytes) match the columns of the same names in
	                // PEROPTS, and PerSumm takes lPrec 6 plus 1 bytes at 37..44.
	                siColId = 1, 
	                szName = "PerSdHis", 
	                siType = 2, 
	                lPrec = 10, 
	                lBegPos = 0, 
	                lEndPos = 8, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 2, 
	                szName = "PerSummDis", 
	                siType = 2, 
	                lPrec = 10, 
	                lBegPos = 10, 
	                lEndPos = 18, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 3, 
	                szName = "ProdType", 
	                siType = 96, 
	                lPrec = 1, 
	                lBegPos = 20, 
	                lEndPos = 22, 
	                lMaxLen = 2
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 4, 
	                szName = "Provider", 
	                siType = 96, 
	                lPrec = 10, 
	                lBegPos = 24, 
	                lEndPos = 35, 
	                lMaxLen = 11
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 5, 
	                szName = "PerSumm", 
	                siType = 96, 
	                lPrec = 6, 
	                lBegPos = 37, 
	                lEndPos = 44, 
	                lMaxLen = 7
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 6, 
	                szName = "Order", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 46, 
	                lEndPos = 54, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 7, 
	                szName = "Deleted", 
	                siType = 2, 
	                lPrec = 5, 
	                lBegPos = 56, 
	                lEndPos = 64, 
	                lMaxLen = 8
	            }, 
	        new stHdrOO4Ocol
	            {
	                siColId = 8, 
	                szName = "Audit", 
	                siType = 2, 
	                lPrec = 10, 
	                lBegPos = 66, 
	                lEndPos = 74, 
	                lMaxLen = 8
	            }};
            List<stHdrOO4Oindex> vIndex = new List<stHdrOO4Oindex>();
            // This is a non-unique key on column 2, PerSummDis, with lKeyLen equal to its 8 bytes
            // plus 2. siIdxId counts from 1, while siPrimaryIdx in the table record counts from 0.
            vIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "PERSDHIS", 
                siIdxId = 1, 
                szName = "PERSDHIS_PERSUMMDIS", 
                siPrimary = 0, 
                siUnique = 0, 
                siFldsInKey = 1, 
                lKeyLen = 10, 
                siColIdxId = new short[] {2,}
            });
            // This is the unique primary key on column 1. Moving it ahead of the other index would
            // require siPrimaryIdx to change to 0.
            vIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "PERSDHIS", 
                siIdxId = 2, 
                szName = "PERSDHIS_PRIMARY", 
                siPrimary = 1, 
                siUnique = 1, 
                siFldsInKey = 1, 
                lKeyLen = 10, 
                siColIdxId = new short[] {1,}
            });
            this.PERSDHIS_idx = vIndex;
            // lRecSize 76 is 74 plus 2. siPrimaryIdx 1 is the zero-based position of
            // PERSDHIS_PRIMARY, the second entry above.
            this.PERSDHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PERSDHIS", 
                siNumCol = 8, 
                lRecSize = 76, 
                lBufSize = 106, 
                pColumn = this.PERSDHIS_col, 
                siNumIdx = 2, 
                siPrimaryIdx = 1, 
                pIndex = this.PERSDHIS_idx
            };
        }
    }
}
