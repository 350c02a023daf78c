/*
 * Builds a fixed, in-memory definition of the EF_LANGUAGE table, made of six column entries with
 * byte positions, three index entries and a header that counts and links them. GetTableDefn
 * returns that header once the constructor has run.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_LANGUAGE
    {
        public List<stHdrOO4Ocol> EF_LANGUAGE_col { get; set; }
        public List<stHdrOO4Oindex> EF_LANGUAGE_idx { get; set; }
        public stHdrOO4Otbl EF_LANGUAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_LANGUAGE_tab;
        }

        public EF_LANGUAGE()
        {
            // siType 1 columns take lPrec plus one bytes (LanguageCode's 255 gives 256), and each
            // column starts two bytes past the previous end, so Description begins at 326 plus
            // two, 328.
            EF_LANGUAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "LanguageCode", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 328, lEndPos = 1329, lMaxLen = 1001 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 1331, lEndPos = 1339, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1341, lEndPos = 1349, lMaxLen = 8 }
            };
            // FORMKEY keys on FormId, column 2, whose lMaxLen of 33 plus two gives lKeyLen 35;
            // list order sets each entry's zero-based position, which siPrimaryIdx in the header
            // depends on.
            EF_LANGUAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex(){ szTableName = "EF_LANGUAGE", siIdxId = 1, szName = "EF_LANGUAGE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 6 } },
                new stHdrOO4Oindex(){ szTableName = "EF_LANGUAGE", siIdxId = 2, szName = "EF_LANGUAGE_FORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{ 2 } },
                new stHdrOO4Oindex(){ szTableName = "EF_LANGUAGE", siIdxId = 3, szName = "EF_LANGUAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{ 1 } }
            };
            // siPrimaryIdx is 2 here because EF_LANGUAGE_PK is the third entry, so reordering the
            // index list without updating it would make siPrimaryIdx name a different entry;
            // lRecSize 1351 is Audit's end, 1349, plus two.
            EF_LANGUAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_LANGUAGE",
                siNumCol = 6,
                lRecSize = 1351,
                lBufSize = 1370,
                pColumn = this.EF_LANGUAGE_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.EF_LANGUAGE_idx
            };
        }
    }
}
