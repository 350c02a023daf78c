using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Provides access to table definitions and layout for table PROVNOTH
    /// </summary>
    public class PROVNOTH
    {
        //This is a list of columns that define the table structure for PROVNOTH
        public List<stHdrOO4Ocol> PROVNOTH_col { get; set; }
        //This is a list of indexes that define the index structure for PROVNOTH
        public List<stHdrOO4Oindex> PROVNOTH_idx { get; set; }
        //This defines the PROVNOTH table structure
        public stHdrOO4Otbl PROVNOTH_tab { get; set; }

        /// <summary>
        /// Return a stHdrOO4Otbl structure defining the table for PROVNOTH
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() => PROVNOTH_tab;

        /// <summary>
        /// This is the PROVNOTE layout with ProvNotH (8 bytes) added first. That pushes every
        /// PROVNOTE column 10 bytes later, so Note moves from 23..279 to 33..289, and lRecSize
        /// grows from 331 to 341 (339 + 2). The spacing rule is the same: each column starts at the
        /// previous lEndPos + 2, and lEndPos = lBegPos + lMaxLen. siNumCol must match the 9 entries
        /// in PROVNOTH_col. The single primary index keys on column 1 (ProvNotH), not ProvNote, and
        /// its lKeyLen of 10 is the 8-byte column plus 2.
        /// </summary>
        public PROVNOTH()
        {
            //Define mapping for table columns for PROVNOTH
            //public int siColId, public string szName, int siType, long lPrec, long lBegPos, long lEndPos, long lMaxLen
            PROVNOTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,    szName="ProvNotH",   siType=2,    lPrec=10,         lBegPos=0,    lEndPos=8,      lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,    szName="ProvNote",   siType=2,    lPrec=10,         lBegPos=10,   lEndPos=18,     lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,    szName="Provider",   siType=96,   lPrec=10,         lBegPos=20,   lEndPos=31,     lMaxLen=11},
                new stHdrOO4Ocol{siColId=4,    szName="Note",       siType=1,    lPrec=255,        lBegPos=33,   lEndPos=289,    lMaxLen=256},
                new stHdrOO4Ocol{siColId=5,    szName="StartDate",  siType=12,   lPrec=1,          lBegPos=291,  lEndPos=299,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,    szName="EndDate",    siType=12,   lPrec=1,          lBegPos=301,  lEndPos=309,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=7,    szName="Order",      siType=2,    lPrec=5,          lBegPos=311,  lEndPos=319,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=8,    szName="Deleted",    siType=2,    lPrec=5,          lBegPos=321,  lEndPos=329,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=9,    szName="Audit",      siType=2,    lPrec=10,         lBegPos=331,  lEndPos=339,    lMaxLen=8},
            };

            //Define mapping for indexes for PROVNOTH
            //public string szTableName, public int siIdxId, public string szName, int siPrimary, int siUnique, int siFldsInKey, long lKeyLen, short[] siColIdxId
            PROVNOTH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName=@"PROVNOTH",siIdxId=1,szName=@"PROVNOTH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
            };

            // Define the table mapping for PROVNOTH table
            PROVNOTH_tab = new stHdrOO4Otbl{szTableName="PROVNOTH", siNumCol=9, lRecSize=341, lBufSize=378, pColumn=PROVNOTH_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PROVNOTH_idx};
        }
    }
}
