/*
 * Defines the RCTYPE table: an lPrec 6 code, an lPrec 30 description and three siType 2 columns,
 * with a primary index on the code. The header from GetTableDefn points at both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class RCTYPE
    {
        /// <summary>
        /// Description, with lPrec 30, takes 31 bytes from 9 to 40. The three siType 2 columns
        /// follow at 42, 52 and 62, each 8 bytes long with a two-byte gap before the next.
        /// </summary>
        public List<stHdrOO4Ocol> RCTYPE_col { get; set; }
        public List<stHdrOO4Oindex> RCTYPE_idx { get; set; }
        public stHdrOO4Otbl RCTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return RCTYPE_tab; }
        public RCTYPE()
        {
            { RCTYPE_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7, }, new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31, }, new stHdrOO4Ocol() { siColId = 3, szName = "PreventiveCare", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 5, szName = "TypeLimit", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8, }, };}
            RCTYPE_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() {szTableName ="RCTYPE",siIdxId =1,szName="RCTYPE_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId= new short[] { 1 }},  };
            // siNumCol 5 and siNumIdx 1 must match the list counts. lRecSize 72 is TypeLimit's end
            // at 70 plus 2.
            RCTYPE_tab = new stHdrOO4Otbl() { szTableName ="RCTYPE",
                                siNumCol   =               5,
                                lRecSize   =              72,
                                lBufSize   =              90,
                                pColumn     =              RCTYPE_col,
                                siNumIdx   =               1,
                                siPrimaryIdx      =  0,
                                pIndex = RCTYPE_idx,
                            };
        }
    }
}
