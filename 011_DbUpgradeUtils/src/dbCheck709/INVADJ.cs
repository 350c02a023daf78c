/*
 * Builds a fixed description of the INVADJ table and returns it through GetTableDefn. The
 * constructor lays out four columns with byte offsets, then one unique primary index on column 1,
 * then a header that points at both lists. Once construction finishes, the three properties are
 * consistent with each other.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class INVADJ

    {

        public List<dbCheckShared.stHdrOO4Ocol> INVADJ_col { get; set; }


        public List<dbCheckShared.stHdrOO4Oindex> INVADJ_idx { get; set; }


        /// <summary>
        /// siNumCol 4 and siNumIdx 1 in this header must match the list counts. lRecSize 62 is the
        /// last column's lEndPos 60 plus 2.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl INVADJ_tab { get; set; }


        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return INVADJ_tab;
        }

        public INVADJ()
        {
            var colList = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Each column starts two bytes after the previous lEndPos, and lMaxLen is
                    // lEndPos minus lBegPos: Description runs from 9 to 40, so 31.
                    siColId = 1,
                    szName = "InvAdj",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                }
            };
            INVADJ_col = colList;

            var idxList = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen is the key column's lMaxLen plus 2, so InvAdj's 7 gives 9.
            idxList.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "INVADJ", siIdxId = 1, szName = "INVADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            // Assigned before the header is built, since the header takes this list as pIndex.
            INVADJ_idx = idxList;

            //type stHdrOO4Otbl 
            INVADJ_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "INVADJ", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = INVADJ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVADJ_idx };
        }
    }
}
