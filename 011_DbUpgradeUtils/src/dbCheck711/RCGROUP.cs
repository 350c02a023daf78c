/*
 * Describes the RCGROUP table, keyed on its siType 2 first column, as column and index lists
 * referenced from one header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class RCGROUP
    {
        public List<stHdrOO4Ocol> RCGROUP_col { get; set; }
        public List<stHdrOO4Oindex> RCGROUP_idx { get; set; }
        public stHdrOO4Otbl RCGROUP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return RCGROUP_tab; }
        /// <summary>
        /// The constructor must assign the lists before the header, because the header's
        /// initializer reads the properties when it runs and keeps those references. Reassigning
        /// RCGROUP_col later would leave pColumn on the old list.
        /// </summary>
        public RCGROUP()
        {
            { RCGROUP_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51, }, new stHdrOO4Ocol() { siColId = 3, szName = "Days", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8, }, };}
            // The key column is siType 2, so lKeyLen is 10, unlike the 9 used for lPrec 6 keys of
            // siType 96.
            RCGROUP_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() {szTableName ="RCGROUP",siIdxId =1,szName="RCGROUP_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 1 }},  };
            RCGROUP_tab = new stHdrOO4Otbl() { szTableName ="RCGROUP",
                                siNumCol   =               3,
                                lRecSize   =              73,
                                lBufSize   =              82,
                                pColumn     =              RCGROUP_col,
                                siNumIdx   =               1,
                                siPrimaryIdx      =  0,
                                pIndex = RCGROUP_idx,
                            };
        }
    }
}
