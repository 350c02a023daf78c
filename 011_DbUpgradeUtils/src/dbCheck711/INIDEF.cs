/*
 * Describes the fixed layout of the INIDEF table: twelve columns and a primary index on the first.
 * The constructor fills the column list, builds a one-entry index list and wraps both in a header
 * whose sizes mirror the column offsets. GetTableDefn returns the current INIDEF_tab. Four of the
 * columns are 4000-character text fields, which makes this the widest record among these tables.
 * All figures are literals to be kept consistent by hand.
 */
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INIDEF
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INIDEF_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> INIDEF_idx { get; set; }

        public stHdrOO4Otbl INIDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INIDEF_tab;
        }

        public INIDEF()
        {
            // Offsets chain with 2-byte spacing: lEndPos = lBegPos + lMaxLen, and the next lBegPos
            // = that lEndPos + 2. For example, Description runs 104–4105, so Values starts at
            // 4107.
            this.INIDEF_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // The single siType 2 key column and the Type column are 8 bytes each. Every
                    // siType 1 column reserves lPrec plus 1: Module 25 to 26, Section 20 to 21,
                    // Key 30 to 31, and 4000 to 4001 for Description, Values, Default and Comment.
                    siColId = 1,
                    szName = "Inidef",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Module",
                    siType = 1,
                    lPrec = 25L,
                    lBegPos = 10L,
                    lEndPos = 36L,
                    lMaxLen = 26L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Section",
                    siType = 1,
                    lPrec = 20L,
                    lBegPos = 38L,
                    lEndPos = 59L,
                    lMaxLen = 21L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Key",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 61L,
                    lEndPos = 92L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 94L,
                    lEndPos = 102L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 104L,
                    lEndPos = 4105L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Values",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 4107L,
                    lEndPos = 8108L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Default",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 8110L,
                    lEndPos = 12111L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "SetBy",
                    siType = 1,
                    lPrec = 100L,
                    lBegPos = 12113L,
                    lEndPos = 12214L,
                    lMaxLen = 101L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "FieldName",
                    siType = 1,
                    lPrec = 100L,
                    lBegPos = 12216L,
                    lEndPos = 12317L,
                    lMaxLen = 101L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 12319L,
                    lEndPos = 16320L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "DefaultDesc",
                    siType = 1,
                    lPrec = 100L,
                    lBegPos = 16322L,
                    lEndPos = 16423L,
                    lMaxLen = 101L
                }
            };
            System.Collections.Generic.List<stHdrOO4Oindex> indexList = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "INIDEF";
            index.siIdxId = 1;
            index.szName = "INIDEF_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            index.lKeyLen = 10L;
            // The key is Inidef alone, by siColId 1. lKeyLen 10 is its 8 bytes plus 2.
            index.siColIdxId = new short[1]{ 1 };
            indexList.Add(index);
            this.INIDEF_idx = indexList;
            // siNumCol 12 matches the twelve column entries. lRecSize 16425 is DefaultDesc's
            // lEndPos, 16423, plus 2. lBufSize 16442 is a literal not derived from anything here.
            // siPrimaryIdx 0 is a list position.
            this.INIDEF_tab = new stHdrOO4Otbl()
            {
                szTableName = "INIDEF",
                siNumCol = 12,
                lRecSize = 16425L,
                lBufSize = 16442L,
                pColumn = this.INIDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INIDEF_idx
            };
        }
    }
}
