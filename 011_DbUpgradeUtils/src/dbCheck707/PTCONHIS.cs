/*
 * Describes the fourteen-column PTCONHIS table in the same shape as PTCONT: a column list, then an
 * index list, then a table descriptor over both, all built in the constructor and read through
 * GetTableDefn. Its columns are PTCONT's with ContactHis and HistoryType placed in front, so each
 * shared column sits twenty bytes later than in PTCONT, e.g. Note at 80 instead of 60.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck707
{
    public class PTCONHIS
    {
        public List<stHdrOO4Ocol> PTCONHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTCONHIS_idx { get; set; }
        public stHdrOO4Otbl PTCONHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTCONHIS_tab; }

        public PTCONHIS()
        {
            // Note reserves lPrec + 1 = 4001 bytes, from 80 to 4081, so Deleted starts at 4083 and
            // every later column moves with it. Changing Note's length means shifting every later
            // lBegPos and lEndPos, and lRecSize too.
            this.PTCONHIS_col = new List<stHdrOO4Ocol>
                { new stHdrOO4Ocol(){siColId = 1, szName="ContactHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 2, szName="HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 3, szName="Contact", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 4, szName="Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 5, szName="Date", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 6, szName="Time", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 7, szName="User", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 8, szName="StationId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 9, szName="Note", siType = 1, lPrec = 4000, lBegPos = 80, lEndPos = 4081, lMaxLen = 4001}, 
					  new stHdrOO4Ocol(){siColId = 10, szName="Deleted", siType = 2, lPrec = 5, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 11, szName="NoteCode", siType = 96, lPrec = 6, lBegPos = 4093, lEndPos = 4100, lMaxLen = 7}, 
					  new stHdrOO4Ocol(){siColId = 12, szName="ContactDate", siType = 12, lPrec = 1, lBegPos = 4102, lEndPos = 4110, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 13, szName="ContactTime", siType = 2, lPrec = 10, lBegPos = 4112, lEndPos = 4120, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 14, szName="ContactUser", siType = 2, lPrec = 10, lBegPos = 4122, lEndPos = 4130, lMaxLen = 8} };

            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // This contact key is index 1 but not the primary, and siColIdxId {3} names the
            // Contact column by its siColId.
            tmpIndexList.Add(new stHdrOO4Oindex(){ 
					szTableName="PTCONHIS", 
					siIdxId = 1, 
					szName="PTCONHIS_CONTACTKEY", 
					siPrimary = 0, 
					siUnique = 0, 
					siFldsInKey = 1, 
					lKeyLen = 10,
					siColIdxId = new short[]{3}});
            tmpIndexList.Add(new stHdrOO4Oindex(){ 
					szTableName="PTCONHIS", 
					siIdxId = 2, 
					szName="PTCONHIS_PRIMARY", 
					siPrimary = 1, 
					siUnique = 1, 
					siFldsInKey = 1, 
					lKeyLen = 10,
					siColIdxId = new short[]{1}});
            PTCONHIS_idx = tmpIndexList;

            // siPrimaryIdx 1 is the zero-based position of PTCONHIS_PRIMARY in the index list.
            // lRecSize 4132 is ContactUser's lEndPos 4130 plus 2. siNumCol 14 and siNumIdx 2
            // repeat the list counts, so they must change together with the lists.
            PTCONHIS_tab = new stHdrOO4Otbl(){
				szTableName = "PTCONHIS", 
				siNumCol = 14, 
				lRecSize = 4132, 
				lBufSize = 4194, 
				pColumn = PTCONHIS_col, 
				siNumIdx = 2,
				siPrimaryIdx = 1, 
				pIndex = PTCONHIS_idx};
        }
    }
    
}
