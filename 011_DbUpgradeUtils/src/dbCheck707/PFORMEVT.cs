/*
 * Builds the PFORMEVT table description: seven column entries ending in a 4001-byte Comment, plus
 * two indexes. One is a non-unique index on AssignedUser and the other a unique primary index on
 * PFormEvt. A header ties them together and is returned by GetTableDefn. The header is made last
 * because it takes the two lists as pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PFORMEVT
    {
        public List<stHdrOO4Ocol> PFORMEVT_col { get; set; }
        public List<stHdrOO4Oindex> PFORMEVT_idx { get; set; }
        public stHdrOO4Otbl PFORMEVT_tab { get; set; }

        /// <summary>
        /// Returns PFORMEVT_tab as currently set, normally the header from the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PFORMEVT_tab;
        }

        public PFORMEVT()
        {
            PFORMEVT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // The columns before Comment begin two bytes after each prior end: 0, 10, 20,
                    // 30, 39, 49, 58. Comment's lPrec of 4000 gives lMaxLen 4001 by the same
                    // lPrec-plus-one rule as shorter siType 1 columns, so it spans 58 to 4059 and
                    // takes nearly all of the record.
                    siColId = 1,
                    szName = "PFormEvt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                }, // PFormEvt
                
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                }, // PForm
                
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                }, // Audit
                
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "FStatus",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7,
                }, // FStatus
                
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "AssignedUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                }, // AssignedUser
                
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "AssignedUGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 49,
                    lEndPos = 56,
                    lMaxLen = 7,
                }, // AssignedUGroup
                
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 58,
                    lEndPos = 4059,
                    lMaxLen = 4001,
                }, // Comment
            };

            // The primary index is listed second, so the header's siPrimaryIdx is 1, its
            // zero-based position. Moving the entry requires changing that value.
            PFORMEVT_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex()
                {
                    // Both keys are single siType 2 columns of 8 bytes, so each lKeyLen is 8 + 2 =
                    // 10. PFORMEVT_ASSIGNEDUSER has siUnique 0, while PFORMEVT_PRIMARY has
                    // siUnique 1.
                    szTableName = "PFORMEVT",
                    siIdxId = 1,
                    szName = "PFORMEVT_ASSIGNEDUSER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {5, }
                }, // PFORMEVT_ASSIGNEDUSER
                
                new stHdrOO4Oindex()
                {
                    szTableName = "PFORMEVT",
                    siIdxId = 2,
                    szName = "PFORMEVT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1, }
                }, // PFORMEVT_PRIMARY
            }; // PFORMEVT Index

            // lRecSize 4061 is Comment's lEndPos of 4059 plus 2. siNumCol 7 and siNumIdx 2 must be
            // kept equal to the list counts by hand.
            PFORMEVT_tab = new stHdrOO4Otbl
            {
                szTableName = "PFORMEVT",
                siNumCol = 7,
                lRecSize = 4061,
                lBufSize = 4082,
                pColumn = PFORMEVT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PFORMEVT_idx
            };
        } // constructor
    } // class PFORMEVT
} // namespace DbUpgradeUtils.dbCheck707
