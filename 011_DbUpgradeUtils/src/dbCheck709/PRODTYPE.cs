/*
 * Builds, in its constructor, a fixed description of one table: seven column definitions with byte
 * ranges inside a record, one unique primary index on the first column, and a table header that
 * ties both lists together. GetTableDefn hands out that header, whose column and index lists are
 * the same list objects held by the two list properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PRODTYPE
    {
        public List<stHdrOO4Ocol> PRODTYPE_col { get; set; }

        public List<stHdrOO4Oindex> PRODTYPE_idx { get; set; }

        public stHdrOO4Otbl PRODTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRODTYPE_tab;
        }

        public PRODTYPE()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen: Description runs 4 + 21 = 25, so Type begins at 27.
            PRODTYPE_col = new List<stHdrOO4Ocol>
                        {
                          new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2 },
                          new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = (short)OO4O_Data_Type.OO4O_CHAR, lPrec = 20, lBegPos = 4, lEndPos = 25, lMaxLen = 21 },
                          new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 4, szName = "RequestsLimited", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 5, szName = "SubType", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 6, szName = "HygOnChildren", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
                          new stHdrOO4Ocol { siColId = 7, szName = "HygOnLowPerioRiskPt", siType = (short)OO4O_Data_Type.OO4O_INT4, lPrec = 5, lBegPos = 67, lEndPos = 75, lMaxLen = 8 }
                        };

            var idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex { szTableName = "PRODTYPE", siIdxId = 1, szName = "PRODTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 4, siColIdxId = new short[] { 1 } });
            PRODTYPE_idx = idx;

            // lRecSize 77 is the last end, 75, plus 2. Built last so pColumn and pIndex get the
            // filled lists, not null.
            PRODTYPE_tab = new stHdrOO4Otbl { szTableName = "PRODTYPE", siNumCol = 7, lRecSize = 77, lBufSize = 106, pColumn = PRODTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PRODTYPE_idx };

        }

    }
}
