/*
 * Defines the LABCODE table: twenty columns and one unique primary index on LabCode. The
 * constructor lists the columns in siColId order, adds the index that names its key column by that
 * id, and then builds the table record around both lists. GetTableDefn returns that record. The
 * sizes are fixed numbers that follow the same rules as the other tables, so adding or widening a
 * column means shifting every later lBegPos and lEndPos and updating lRecSize and siNumCol by
 * hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
    public class LABCODE
    {
        public List<stHdrOO4Ocol> LABCODE_col { get; set; }
        public List<stHdrOO4Oindex> LABCODE_idx { get; set; }
        public stHdrOO4Otbl LABCODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LABCODE_tab; }
        public LABCODE()
        {
            // Note is 4001 wide (lPrec 4000 + 1), which pushes every later column past 4000:
            // Monday starts at 4231, Note's lEndPos 4229 plus 2. Monday through Sunday and
            // Inactive are each 8 wide and start 10 apart, from 4231 to 4301.
            LABCODE_col=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol(){ siColId=1, szName="LabCode", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=2, szName="Name", siType=96, lPrec=50L, lBegPos=9L, lEndPos=60L, lMaxLen=51L },
            new stHdrOO4Ocol(){ siColId=3, szName="Address1", siType=96, lPrec=30L, lBegPos=62L, lEndPos=93L, lMaxLen=31L },
            new stHdrOO4Ocol(){ siColId=4, szName="Address2", siType=96, lPrec=30L, lBegPos=95L, lEndPos=126L, lMaxLen=31L },
            new stHdrOO4Ocol(){ siColId=5, szName="City", siType=96, lPrec=24L, lBegPos=128L, lEndPos=153L, lMaxLen=25L },
            new stHdrOO4Ocol(){ siColId=6, szName="Province", siType=96, lPrec=6L, lBegPos=155L, lEndPos=162L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=7, szName="Postal", siType=96, lPrec=15L, lBegPos=164L, lEndPos=180L, lMaxLen=16L },
            new stHdrOO4Ocol(){ siColId=8, szName="AddressOther", siType=96, lPrec=15L, lBegPos=182L, lEndPos=198L, lMaxLen=16L },
            new stHdrOO4Ocol(){ siColId=9, szName="Area", siType=96, lPrec=4L, lBegPos=200L, lEndPos=205L, lMaxLen=5L },
            new stHdrOO4Ocol(){ siColId=10, szName="Phone", siType=96, lPrec=8L, lBegPos=207L, lEndPos=216L, lMaxLen=9L },
            new stHdrOO4Ocol(){ siColId=11, szName="IsInternal", siType=2, lPrec=5L, lBegPos=218L, lEndPos=226L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=12, szName="Note", siType=1, lPrec=4000L, lBegPos=228L, lEndPos=4229L, lMaxLen=4001L },
            new stHdrOO4Ocol(){ siColId=13, szName="Monday", siType=2, lPrec=5L, lBegPos=4231L, lEndPos=4239L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=14, szName="Tuesday", siType=2, lPrec=5L, lBegPos=4241L, lEndPos=4249L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=15, szName="Wednesday", siType=2, lPrec=5L, lBegPos=4251L, lEndPos=4259L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=16, szName="Thursday", siType=2, lPrec=5L, lBegPos=4261L, lEndPos=4269L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=17, szName="Friday", siType=2, lPrec=5L, lBegPos=4271L, lEndPos=4279L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=18, szName="Saturday", siType=2, lPrec=5L, lBegPos=4281L, lEndPos=4289L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=19, szName="Sunday", siType=2, lPrec=5L, lBegPos=4291L, lEndPos=4299L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=20, szName="Inactive", siType=2, lPrec=5L, lBegPos=4301L, lEndPos=4309L, lMaxLen=8L }
        };
            List<stHdrOO4Oindex> _indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 9 = LabCode's lMaxLen 7 + 2. siColIdxId { 1 } points at the LabCode column
            // by its siColId.
            _indexes.Add(new stHdrOO4Oindex { szTableName = "LABCODE", siIdxId = 1, szName = "LABCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId=new short[] { 1 } });
            LABCODE_idx=_indexes;
            // Created after both lists so that pColumn and pIndex refer to them rather than null.
            // lRecSize 4311 is Inactive's lEndPos 4309 plus 2.
            LABCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "LABCODE",
                siNumCol = 20,
                lRecSize = 4311L,
                lBufSize = 4378L,
                pColumn =LABCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABCODE_idx
                };
        }
    }
}
