/*
 * Describes the QUESTION table as fixed data: two column descriptors, one primary index, and a
 * table descriptor that holds both lists and the sizes. GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils;


namespace DbUpgradeUtils.dbCheck705
{
    public class QUESTION
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> QUESTION_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> QUESTION_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl QUESTION_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return QUESTION_tab;
        }

        /// <summary>
        /// Question has lPrec 6 and lMaxLen 7. Description begins two bytes later at 9 and ends at
        /// 9 + 41 = 50. That gives lRecSize 50 + 2 = 52, with siNumCol set to 2 for the two
        /// entries.
        /// </summary>
        public QUESTION()
        {
            // table column definitions
            QUESTION_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     1,szName = "Question",siType = 96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     2,szName = "Description",siType = 96,lPrec=40,lBegPos=9,lEndPos=50,lMaxLen=41 }
            };

            // table index definitions
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indices = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The single primary, unique index keys on siColId 1, Question. As the first list
            // entry, it is what siPrimaryIdx 0 in the table descriptor refers to.
            indices.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName="QUESTION", siIdxId=1, szName="QUESTION_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[] {1} });
            QUESTION_idx = indices;

            // table definition
            QUESTION_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                szTableName = "QUESTION", siNumCol = 2, siNumIdx = 1, lRecSize = 52, lBufSize = 54,
                siPrimaryIdx = 0, pColumn = this.QUESTION_col, pIndex = this.QUESTION_idx
            };
        }
    }
}
