/*
 * Describes the OSTEMPL table: ten columns packed at fixed offsets, a primary index on OSTempl, a
 * second index entry with no key columns, and a header that lists both. The constructor fills the
 * two lists before creating the header, because the header stores references to them; building it
 * first would leave pColumn and pIndex null. GetTableDefn returns that header, so callers see the
 * same list instances as the properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class OSTEMPL
    {
        public List<stHdrOO4Ocol> OSTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> OSTEMPL_idx { get; set; }
        public stHdrOO4Otbl OSTEMPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OSTEMPL_tab;
        }

        public OSTEMPL()
        {
			// The TEMPLATE entry breaks the lMaxLen = lPrec + 1 pattern of the other text columns.
			// Its lPrec is 1, yet it spans 361 to 845, which is 484 bytes, before Note resumes at
			// 847.
			OSTEMPL_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol() {siColId=1, szName="OSTempl", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2, szName="Description", siType=1, lPrec=60, lBegPos=10, lEndPos=71, lMaxLen=61},
				new stHdrOO4Ocol() {siColId=3, szName="FilePath", siType=1, lPrec=255, lBegPos=73, lEndPos=329, lMaxLen=256},
				new stHdrOO4Ocol() {siColId=4, szName="IsHeading", siType=2, lPrec=5, lBegPos=331, lEndPos=339, lMaxLen=8},
				new stHdrOO4Ocol() {siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=341, lEndPos=349, lMaxLen=8},
				new stHdrOO4Ocol() {siColId=6, szName="Order", siType=2, lPrec=5, lBegPos=351, lEndPos=359, lMaxLen=8},
				new stHdrOO4Ocol() {siColId=7, szName="TEMPLATE", siType=113, lPrec=1, lBegPos=361, lEndPos=845, lMaxLen=484},
				new stHdrOO4Ocol() {siColId=8, szName="Note", siType=2, lPrec=5, lBegPos=847, lEndPos=855, lMaxLen=8},
				new stHdrOO4Ocol() {siColId=9, szName="AtTab", siType=2, lPrec=10, lBegPos=857, lEndPos=865, lMaxLen=8},
				new stHdrOO4Ocol() {siColId=10, szName="CreateFlag", siType=2, lPrec=5, lBegPos=867, lEndPos=875, lMaxLen=8}
			};

			// The second entry has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array, so any
			// loop over its key columns runs zero times.
			OSTEMPL_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex { szTableName = "OSTEMPL", siIdxId = 1, szName = "OSTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
				new stHdrOO4Oindex { szTableName = "OSTEMPL", siIdxId = 2, szName = "SYS_IL0000035217C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  } }
			};

			OSTEMPL_tab = new stHdrOO4Otbl()
			{
				szTableName = "OSTEMPL",
				siNumCol = 10,
				lRecSize = 877,
				lBufSize = 914,
				pColumn = OSTEMPL_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = OSTEMPL_idx
			};
		}

    }
}
