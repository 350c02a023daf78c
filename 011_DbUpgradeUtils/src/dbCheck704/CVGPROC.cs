/*
 * Describes the three-column CVGPROC table as data, with a primary index made of all its columns
 * and a header built from both lists, returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    //CREATE TABLE CVGPROC
    //(
    //  PROCEDURE               CHAR(7 BYTE),
    //  COVERAGE                NUMBER(10),
    //  POLINS                  NUMBER(10)
    //)
    public class CVGPROC
    {
        public List<stHdrOO4Ocol> CVGPROC_col { get; set; }
        public List<stHdrOO4Oindex> CVGPROC_idx { get; set; }
        public stHdrOO4Otbl CVGPROC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CVGPROC_tab;
        }
        public CVGPROC()
        {
            // Procedure is 7-character text taking 7 + 1 = 8 bytes, the same width as the numeric
            // columns, so the three spans start 10 bytes apart.
            CVGPROC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, siType = 96, szName = "Procedure", lPrec = 7, lMaxLen = (7)+1, lBegPos = 0, lEndPos = 8},
                new stHdrOO4Ocol {siColId = 2, siType = 2, szName = "Coverage", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 10, lEndPos = 18},
                new stHdrOO4Ocol {siColId = 3, siType = 2, szName = "PolIns", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 20, lEndPos = 28}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // The key covers every column, so lKeyLen 30 is three times (8 + 2) and equals
            // lRecSize.
            indexes.Add(new stHdrOO4Oindex { szTableName = "CVGPROC", siIdxId = 1, szName = "CVGPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });
            CVGPROC_idx = indexes;

            CVGPROC_tab = new stHdrOO4Otbl() { szTableName = "CVGPROC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = CVGPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CVGPROC_idx };
        }
    }
}
