/*
 * Builds the fixed PTFACUL table description from literals in the constructor. It has seven
 * columns, two indexes and a header holding both lists. GetTableDefn returns that header. The
 * primary index is listed second, so the header's primary position is 1, not 0.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTFACUL
    {
        public List<stHdrOO4Ocol> PTFACUL_col { get; set; }
        public List<stHdrOO4Oindex> PTFACUL_idx { get; set; }
        public stHdrOO4Otbl PTFACUL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTFACUL_tab;
        }

        public PTFACUL()
        {
                PTFACUL_col = new List<stHdrOO4Ocol>()
{new stHdrOO4Ocol(){siColId = 1,szName = "PtFacul",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 2,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 3,szName = "Faculty",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 4,szName = "Discipline",siType = 96,lPrec = 15,lBegPos = 30,lEndPos = 46,lMaxLen = 16, } 
,new stHdrOO4Ocol(){siColId = 5,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 48,lEndPos = 56,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 6,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 58,lEndPos = 66,lMaxLen = 8, } 
,new stHdrOO4Ocol(){siColId = 7,szName = "IsPrimary",siType = 2,lPrec = 5,lBegPos = 68,lEndPos = 76,lMaxLen = 8, }};
                var idx = new List<stHdrOO4Oindex>();
                // The key is Patient, Faculty and Discipline, by siColId 2, 3 and 4, and
                // siFldsInKey 3 matches. It is non-unique, so duplicates of this combination are
                // allowed.
                idx.Add(new stHdrOO4Oindex() { szTableName = "PTFACUL", siIdxId = 1, szName = "PTFACUL_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 38, siColIdxId = new short[] { 2, 3, 4 }, });
                idx.Add(new stHdrOO4Oindex() { szTableName = "PTFACUL", siIdxId = 2, szName = "PTFACUL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }, });
                PTFACUL_idx = idx;
                // siPrimaryIdx 1 is the zero-based position of PTFACUL_PRIMARY in pIndex. lRecSize
                // 78 is IsPrimary's end, 76, plus two.
                PTFACUL_tab = new stHdrOO4Otbl()
                {
                    szTableName = "PTFACUL",
                    siNumCol = 7,
                    lRecSize = 78,
                    lBufSize = 106,
                    pColumn = PTFACUL_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = PTFACUL_idx,
                };
            

        }
    }
}
