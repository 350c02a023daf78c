/*
 * Hard-coded layout of the EHROPTS table, the widest in this group at 36 columns. It has a primary
 * key on EHROpts and a second, non-primary, non-unique key on User. The constructor builds the
 * column list, then the two indexes, then the table record that references both lists and repeats
 * their counts; GetTableDefn returns that record. Adding or removing a column here has to be
 * matched in siNumCol, in every later lBegPos and lEndPos, and in lRecSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EHROPTS
    {
        public List<stHdrOO4Ocol> EHROPTS_col { get; set; }//list of columns in the definition of this table
        public List<stHdrOO4Oindex> EHROPTS_idx { get; set; }//list of indices in the definition of this table
        public stHdrOO4Otbl EHROPTS_tab { get; set; }//definition of this table
        public stHdrOO4Otbl GetTableDefn()
        {
            return EHROPTS_tab;
        }
        public EHROPTS() //this is a constructor
        {
            // Columns are laid end to end with a 2-byte gap, each lBegPos being the previous
            // lEndPos plus 2. Every siType 2 column takes 8 bytes whatever its lPrec: Status with
            // lPrec 5 and Background with lPrec 10 both span 8. Each siType 96 column takes lPrec
            // plus 1, so PerioCond1, with lPrec 6, runs from 50 to 57 and PerioSection1 starts at
            // 59. TabOrder, siType 1 with lPrec 128, is the widest at 129 bytes, from 215 to 344,
            // which moves InProgressView to 346.
            EHROPTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Status", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Background", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "PerioCond1", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "PerioSection1", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "PerioCond2", siType = 96, lPrec = 6, lBegPos = 69, lEndPos = 76, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 9, szName = "PerioSection2", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "PerioCond3", siType = 96, lPrec = 6, lBegPos = 88, lEndPos = 95, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 11, szName = "PerioSection3", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "PerioCond4", siType = 96, lPrec = 6, lBegPos = 107, lEndPos = 114, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 13, szName = "PerioSection4", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "DefaultTab", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "DefaultMaximized", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "ShowAlert", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "ShowPtAlert", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "ShowPtNeed", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "ShowPtOffice", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "DefaultAddTxTab", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "DefaultTxHView", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "DefaultForm", siType = 96, lPrec = 6, lBegPos = 206, lEndPos = 213, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 23, szName = "TabOrder", siType = 1, lPrec = 128, lBegPos = 215, lEndPos = 344, lMaxLen = 129 },
                new stHdrOO4Ocol { siColId = 24, szName = "InProgressView", siType = 2, lPrec = 10, lBegPos = 346, lEndPos = 354, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 25, szName = "OpenToolbars", siType = 2, lPrec = 5, lBegPos = 356, lEndPos = 364, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 26, szName = "DefaultOrthoView", siType = 2, lPrec = 10, lBegPos = 366, lEndPos = 374, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 27, szName = "DefaultPerioView", siType = 2, lPrec = 10, lBegPos = 376, lEndPos = 384, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 28, szName = "InProgressSteps", siType = 2, lPrec = 5, lBegPos = 386, lEndPos = 394, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 29, szName = "DefaultSubTab", siType = 2, lPrec = 5, lBegPos = 396, lEndPos = 404, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 30, szName = "ShowMedications", siType = 2, lPrec = 5, lBegPos = 406, lEndPos = 414, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 31, szName = "ShowPtSummaries", siType = 2, lPrec = 5, lBegPos = 416, lEndPos = 424, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 32, szName = "UseDiagProc", siType = 2, lPrec = 5, lBegPos = 426, lEndPos = 434, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 33, szName = "ShowDiagFull", siType = 2, lPrec = 5, lBegPos = 436, lEndPos = 444, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 34, szName = "ShowAllergies", siType = 2, lPrec = 5, lBegPos = 446, lEndPos = 454, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 35, szName = "ShowMedProb", siType = 2, lPrec = 5, lBegPos = 456, lEndPos = 464, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 36, szName = "EHRisOS", siType = 2, lPrec = 5, lBegPos = 466, lEndPos = 474, lMaxLen = 8 },
            };
            // Entries are added in siIdxId order, 1 then 2, and the table record's siPrimaryIdx
            // refers to a position in this list.
            List<stHdrOO4Oindex> tmplcl = new List<stHdrOO4Oindex>();
            // This entry is added first, which is why the table record's siPrimaryIdx is 0.
            tmplcl.Add(new stHdrOO4Oindex { szTableName = "EHROPTS", siIdxId = 1, szName = "EHROPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Column 3 is User. The 10-byte key length matches the 8-byte column plus 2, as with
            // the primary key.
            tmplcl.Add(new stHdrOO4Oindex { szTableName = "EHROPTS", siIdxId = 2, szName = "EHROPTS_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            EHROPTS_idx = tmplcl;
            // lRecSize 476 is EHRisOS's lEndPos, 474, plus 2. lBufSize 650 is set as a fixed
            // figure and is not computed from the columns here.
            EHROPTS_tab = new stHdrOO4Otbl { szTableName = "EHROPTS", siNumCol = 36, lRecSize = 476, lBufSize = 650, pColumn = EHROPTS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = EHROPTS_idx };
        }
    }
}
