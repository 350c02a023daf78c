using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Provides access to table definitions and layout for table PROVNOTE
    /// </summary>
    public class PROVNOTE
    {
        //This is a list of columns that define the table structure for PROVNOTE
        public List<stHdrOO4Ocol> PROVNOTE_col { get; set; }
        //This is a list of indexes that define the index structure for PROVNOTE
        public List<stHdrOO4Oindex> PROVNOTE_idx { get; set; }
        //This defines the PROVNOTE table structure
        public stHdrOO4Otbl PROVNOTE_tab { get; set; }

        /// <summary>
        /// Return a stHdrOO4Otbl structure defining the table for PROVNOTE
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() => PROVNOTE_tab;

        /// <summary>
        /// Each column starts 2 bytes past the previous lEndPos, and lEndPos = lBegPos + lMaxLen.
        /// For example, Provider spans 10 to 21 (11 bytes), so Note starts at 23. lRecSize is the
        /// last lEndPos plus 2 (329 + 2 = 331). Changing any column's length shifts every later
        /// lBegPos and lEndPos, and lRecSize with them. Type 1 columns hold lPrec + 1 bytes (255
        /// gives 256). Type 2 columns take 8 bytes whatever their lPrec. The index key length is
        /// 10, which is the 8-byte ProvNote plus 2. siPrimaryIdx is the zero-based position of the
        /// primary index in PROVNOTE_idx, and siColIdxId lists 1-based siColId values.
        /// </summary>
        public PROVNOTE()
        {
            //Define mapping for table columns for PROVNOTE
            //public int siColId, public string szName, int siType, long lPrec, long lBegPos, long lEndPos, long lMaxLen
            PROVNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,    szName="ProvNote",   siType=2,    lPrec=10,         lBegPos=0,    lEndPos=8,      lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,    szName="Provider",   siType=96,   lPrec=10,         lBegPos=10,   lEndPos=21,     lMaxLen=11},
                new stHdrOO4Ocol{siColId=3,    szName="Note",       siType=1,    lPrec=255,        lBegPos=23,   lEndPos=279,    lMaxLen=256},
                new stHdrOO4Ocol{siColId=4,    szName="StartDate",  siType=12,   lPrec=1,          lBegPos=281,  lEndPos=289,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,    szName="EndDate",    siType=12,   lPrec=1,          lBegPos=291,  lEndPos=299,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,    szName="Order",      siType=2,    lPrec=5,          lBegPos=301,  lEndPos=309,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=7,    szName="Deleted",    siType=2,    lPrec=5,          lBegPos=311,  lEndPos=319,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=8,    szName="Audit",      siType=2,    lPrec=10,         lBegPos=321,  lEndPos=329,    lMaxLen=8},
            };

            //Define mapping for indexes for PROVNOTE
            //public string szTableName, public int siIdxId, public string szName, int siPrimary, int siUnique, int siFldsInKey, long lKeyLen, short[] siColIdxId
            PROVNOTE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName=@"PROVNOTE",siIdxId=1,szName=@"PROVNOTE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
            };

            // Define the table mapping for PROVNOTE table
            PROVNOTE_tab = new stHdrOO4Otbl{szTableName="PROVNOTE", siNumCol=8, lRecSize=331, lBufSize=362, pColumn=PROVNOTE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PROVNOTE_idx};
        }
    }
}
