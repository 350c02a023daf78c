/*
 * Describes the layout of the table named DTXOPT: eleven columns, a non-unique index on Complaint
 * and a primary index on Option. The constructor assigns the column and index lists first, then
 * builds the header that points at them, and GetTableDefn returns that header. Only Description is
 * wider than 8 bytes, and it sets where the last column lands.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{  
    public class DTXOPT
    {
        public List<stHdrOO4Ocol> DTXOPT_col { get; set; }
        public List<stHdrOO4Oindex> DTXOPT_idx { get; set; }
        public stHdrOO4Otbl DTXOPT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DTXOPT_tab; }
        public DTXOPT() 
        {
            // Cost and InsCost have lPrec 0, while the other siType 2 columns use 5 or 10, yet all
            // of them take 8 bytes. Description has lMaxLen 61, its lPrec of 60 plus one, and
            // spans 90 to 151. So AppNA starts at 153 and ends at 161, which gives lRecSize 163.
            DTXOPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Option", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Complaint", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Consultant", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Instructor", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "Cost", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "InsCost", siType = 2, lPrec = 0, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "InstructorId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "InstructorApproveDate", siType = 12, lPrec = 1, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "Description", siType = 1, lPrec = 60, lBegPos = 90, lEndPos = 151, lMaxLen = 61},
                new stHdrOO4Ocol {siColId = 11, szName = "AppNA", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8},
            };
            // DTXOPT_COMPLAINT indexes Complaint (siColId 2) with siUnique 0, and DTXOPT_PRIMARY
            // indexes Option (siColId 1). Each lKeyLen is 8 plus 2.
            DTXOPT_idx = new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        szTableName = "DTXOPT",
                        siIdxId = 1,
                        szName = "DTXOPT_COMPLAINT",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{2}
                    },
                    new stHdrOO4Oindex
                    {
                        szTableName = "DTXOPT",
                        siIdxId = 2,
                        szName = "DTXOPT_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{1}
                    }
                };
            // siPrimaryIdx 1 is the zero-based position of DTXOPT_PRIMARY in pIndex. Both lists
            // must already be set when this header is built, or it would hold null.
            DTXOPT_tab = new stHdrOO4Otbl
            {
                szTableName = "DTXOPT",
                siNumCol = 11,
                lRecSize = 163,
                lBufSize = 218,
                pColumn = DTXOPT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DTXOPT_idx
            };
        }
    }
}
