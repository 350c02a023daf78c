/*
 * Builds a hard-coded description of the EF_PATIENTPAGEHIS table. It has the same columns as
 * EF_PATIENTPAGE, in the same order, with HistoryTimestamp and PatientPageId inserted right after
 * Id. The constructor builds the 14 columns, then the 8 index records, then a header that
 * references both lists. GetTableDefn returns that one header object.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_PATIENTPAGEHIS
    {
        public List<stHdrOO4Ocol> EF_PATIENTPAGEHIS_col { get; set; }
        public List<stHdrOO4Oindex> EF_PATIENTPAGEHIS_idx { get; set; }
        public stHdrOO4Otbl EF_PATIENTPAGEHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PATIENTPAGEHIS_tab;
        }

        public EF_PATIENTPAGEHIS()
        {
            // HistoryTimestamp (length 12) and PatientPageId (length 8) each take their length
            // plus 2, which is 14 + 10 = 24 bytes. Every later column therefore begins 24 past its
            // EF_PATIENTPAGE counterpart; for example, PatientFormId begins at 34 instead of 10.
            EF_PATIENTPAGEHIS_col = new List<stHdrOO4Ocol>{
        new stHdrOO4Ocol{siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
        new stHdrOO4Ocol{siColId=2, szName="HistoryTimestamp", siType=0, lPrec=11, lBegPos=10, lEndPos=22, lMaxLen=12},
        new stHdrOO4Ocol{siColId=3, szName="PatientPageId", siType=2, lPrec=10, lBegPos=24, lEndPos=32, lMaxLen=8},
        new stHdrOO4Ocol{siColId=4, szName="PatientFormId", siType=2, lPrec=10, lBegPos=34, lEndPos=42, lMaxLen=8},
        new stHdrOO4Ocol{siColId=5, szName="PageId", siType=96, lPrec=32, lBegPos=44, lEndPos=77, lMaxLen=33},
        new stHdrOO4Ocol{siColId=6, szName="FormPageId", siType=96, lPrec=32, lBegPos=79, lEndPos=112, lMaxLen=33},
        new stHdrOO4Ocol{siColId=7, szName="PatientId", siType=2, lPrec=10, lBegPos=114, lEndPos=122, lMaxLen=8},
        new stHdrOO4Ocol{siColId=8, szName="MissingRequired", siType=2, lPrec=5, lBegPos=124, lEndPos=132, lMaxLen=8},
        new stHdrOO4Ocol{siColId=9, szName="Deleted", siType=2, lPrec=5, lBegPos=134, lEndPos=142, lMaxLen=8},
        new stHdrOO4Ocol{siColId=10, szName="CreateAudit", siType=2, lPrec=10, lBegPos=144, lEndPos=152, lMaxLen=8},
        new stHdrOO4Ocol{siColId=11, szName="ModifyAudit", siType=2, lPrec=10, lBegPos=154, lEndPos=162, lMaxLen=8},
        new stHdrOO4Ocol{siColId=12, szName="DeleteAudit", siType=2, lPrec=10, lBegPos=164, lEndPos=172, lMaxLen=8},
        new stHdrOO4Ocol{siColId=13, szName="PrevId", siType=2, lPrec=10, lBegPos=174, lEndPos=182, lMaxLen=8},
        new stHdrOO4Ocol{siColId=14, szName="OrigId", siType=2, lPrec=10, lBegPos=184, lEndPos=192, lMaxLen=8}
};

            // CAIDKEY, DAIDKEY, FPIDKEY, MAIDKEY and PFIDKEY key the same named columns as in
            // EF_PATIENTPAGE, but at siColId values raised by 2 because of the two inserted
            // columns. For example, CAIDKEY keys column 10 here instead of 8.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
idx.Add(new stHdrOO4Oindex{szTableName="EF_PATIENTPAGEHIS", siIdxId=1, szName="EF_PATIENTPAGEHIS_CAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{10}});
idx.Add(new stHdrOO4Oindex{szTableName="EF_PATIENTPAGEHIS", siIdxId=2, szName="EF_PATIENTPAGEHIS_DAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{12}});
idx.Add(new stHdrOO4Oindex{szTableName="EF_PATIENTPAGEHIS", siIdxId=3, szName="EF_PATIENTPAGEHIS_FPIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId=new short[]{6}});
idx.Add(new stHdrOO4Oindex{szTableName="EF_PATIENTPAGEHIS", siIdxId=4, szName="EF_PATIENTPAGEHIS_MAIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{11}});
idx.Add(new stHdrOO4Oindex{szTableName="EF_PATIENTPAGEHIS", siIdxId=5, szName="EF_PATIENTPAGEHIS_PFIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{4}});
// PGIDKEY keys column 3, whose length is 8, so its lKeyLen is 10. PPIDKEY below keys column 5,
// whose length is 33, so its lKeyLen is 35.
idx.Add(new stHdrOO4Oindex{szTableName="EF_PATIENTPAGEHIS", siIdxId=6, szName="EF_PATIENTPAGEHIS_PGIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{3}});
// This entry is at zero-based list position 6, matching the header's siPrimaryIdx. PPIDKEY is
// added after it, so it does not move the primary entry.
idx.Add(new stHdrOO4Oindex{szTableName="EF_PATIENTPAGEHIS", siIdxId=7, szName="EF_PATIENTPAGEHIS_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}});
idx.Add(new stHdrOO4Oindex{szTableName="EF_PATIENTPAGEHIS", siIdxId=8, szName="EF_PATIENTPAGEHIS_PPIDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=35, siColIdxId=new short[]{5}});
            EF_PATIENTPAGEHIS_idx = idx;

            // lRecSize 194 is OrigId's lEndPos 192 plus 2, which also equals EF_PATIENTPAGE's 170
            // plus the 24 added bytes. siNumCol 14 and siNumIdx 8 are set by hand to match the
            // list counts.
            EF_PATIENTPAGEHIS_tab = new stHdrOO4Otbl
            {
                szTableName="EF_PATIENTPAGEHIS", siNumCol=14, lRecSize=194, lBufSize=258,
                pColumn = EF_PATIENTPAGEHIS_col, siNumIdx=8, siPrimaryIdx=6, pIndex = EF_PATIENTPAGEHIS_idx
            };
        }

    }
}
