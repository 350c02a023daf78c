/*
 * Holds the three-column DEPT table layout, a primary index on the department code and a header
 * built from both, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;

namespace DbUpgradeUtils.dbCheck704
{
    //CREATE TABLE DEPT
    //(
    //  DEPARTMENT              CHAR(6 BYTE)          NOT NULL,
    //  DESCRIPTION             VARCHAR2(50 BYTE),
    //  INACTIVE                NUMBER(5)
    //)
    public class DEPT
    {
        public List<stHdrOO4Ocol> DEPT_col { get; set; }
        public List<stHdrOO4Oindex> DEPT_idx { get; set; }
        public stHdrOO4Otbl DEPT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPT_tab;
        }
        public DEPT()
        {
            // The key column Department is 6-character text of 7 bytes, so it spans 0–7 rather
            // than 0–8, and Description begins at 9.
            this.DEPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, siType = 96, szName = "Department", lPrec = 6, lMaxLen = (6)+1, lBegPos = 0, lEndPos = 7},
                new stHdrOO4Ocol {siColId = 2, siType = 1, szName = "Description", lPrec = 50, lMaxLen = (50)+1, lBegPos = 9, lEndPos = 60},
                new stHdrOO4Ocol {siColId = 3, siType = 2, szName = "Inactive", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 62, lEndPos = 70}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Department's 7 bytes plus 2.
            indexes.Add(new stHdrOO4Oindex { szTableName = "DEPT", siIdxId = 1, szName = "DEPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            DEPT_idx = indexes;

            // Record size 72 is Inactive's end at 70 plus 2.
            DEPT_tab = new stHdrOO4Otbl() { szTableName = "DEPT", siNumCol = 3, lRecSize = 72, lBufSize = 82, pColumn = DEPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DEPT_idx };
        }
    }
}
