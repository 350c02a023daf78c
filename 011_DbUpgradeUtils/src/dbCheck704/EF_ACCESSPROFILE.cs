/*
 * Describes the expected EF_ACCESSPROFILE table layout: four columns, an Audit index and a primary
 * key index, and a table record over both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_ACCESSPROFILE
    {
        public List<stHdrOO4Ocol> EF_ACCESSPROFILE_col { get; set; }
        public List<stHdrOO4Oindex> EF_ACCESSPROFILE_idx { get; set; }
        public stHdrOO4Otbl EF_ACCESSPROFILE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ACCESSPROFILE_tab;
        }

        /// <summary>
        /// Both lists are built before the table record, which stores references to them when it is
        /// created.
        /// </summary>
        public EF_ACCESSPROFILE() {
            EF_ACCESSPROFILE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Name and Description are LONG columns with lPrec 1000 and lMaxLen 1001. Each
                    // takes 1001 positions and the next column begins 2 after it ends: Name ends
                    // at 1036, and Description starts at 1038.
                    siColId = 1, szName = "Id", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33
                },
                new stHdrOO4Ocol() {
                    siColId = 2, szName = "Name", siType = (short)enumCOLTYPE.FLD_TYPE_LONG,
                    lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001
                },
                new stHdrOO4Ocol() {
                    siColId = 3, szName = "Description", siType = (short)enumCOLTYPE.FLD_TYPE_LONG,
                    lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001
                },
                new stHdrOO4Ocol() {
                    siColId = 4, szName = "Audit", siType = (short)enumCOLTYPE.FLD_TYPE_STR,
                    lPrec = 10, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8
                },
            };
            EF_ACCESSPROFILE_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() {
                    // lKeyLen 10 is Audit's lMaxLen 8 plus 2. The primary key on Id below uses 33
                    // plus 2, which is 35.
                    szTableName = "EF_ACCESSPROFILE", siIdxId = 1, szName = "EF_ACCESSPROFILE_AIDKEY", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{4}
                },
                new stHdrOO4Oindex() {
                    szTableName = "EF_ACCESSPROFILE", siIdxId = 2, szName = "EF_ACCESSPROFILE_PK", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}
                },
            };
            // lRecSize 2051 is Audit's lEndPos 2049 plus 2, and siPrimaryIdx 1 selects
            // EF_ACCESSPROFILE_PK at the second list position.
            EF_ACCESSPROFILE_tab = new stHdrOO4Otbl() {
                szTableName = "EF_ACCESSPROFILE", siNumCol = 4, lRecSize = 2051, lBufSize = 2058, pColumn = EF_ACCESSPROFILE_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = EF_ACCESSPROFILE_idx
            };            
        }
    }
}
