/*
 * Builds, in its constructor, the fixed layout description of the PTCASE table: eleven column
 * descriptors, two index descriptors, and a table descriptor that points back at both lists.
 * GetTableDefn only hands back what the constructor built; nothing is computed later. Every count,
 * offset and length is a literal that has to agree with the others by hand. The column list, index
 * list and table descriptor are all set before the constructor returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTCASE
    {
        /// <summary>
        /// Holds the same list instance that PTCASE_tab.pColumn receives. Changing items in it
        /// changes what the table descriptor sees, but assigning a new list here leaves pColumn on
        /// the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PTCASE_col { get; set; }
        public List<stHdrOO4Oindex> PTCASE_idx {  get; set; }
        public stHdrOO4Otbl PTCASE_tab { get; set; }


        /// <summary>
        /// Returns the descriptor filled in by the constructor, with no further work done on each
        /// call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCASE_tab;
        }

        public PTCASE()
        {
            PTCASE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol 
                {
                    // Columns sit in order with a two-byte gap: lEndPos is lBegPos plus lMaxLen,
                    // and the next column starts at lEndPos plus 2. For example, PtCase runs 0 to
                    // 8 and Patient starts at 10. INT32 and DATE fields take 8 bytes whatever
                    // their lPrec, while CHAR and ASCII take lPrec plus 1: CaseType is 6+1=7 and
                    // SiteName is 30+1=31. Inserting or widening a column means shifting every
                    // later offset and lRecSize.
                    siColId = 1, szName = "PtCase"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 2, szName = "Patient"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 3, szName = "CaseType"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_CHAR)
                  , lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 4, szName = "CreationDate"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 5, szName = "SiteName"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_ASCII)
                  , lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 6, szName = "ProdType"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_CHAR)
                  , lPrec = 1, lBegPos = 72, lEndPos = 74, lMaxLen = 2 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 7, szName = "ExamDate"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 76, lEndPos = 84, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 8, szName = "StartDate"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 86, lEndPos = 94, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 9, szName = "CompleteDate"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 96, lEndPos = 104, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 10, szName = "Deleted"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 11, szName = "Audit"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 116, lEndPos = 124, lMaxLen = 8 
                }
            };
            // Index columns are named by siColId, not by list position, so PTCASE_PATIENTKEY's { 2
            // } is the Patient column. lKeyLen is 10 for its single key field.
            var idxList = new List<stHdrOO4Oindex> ();
            idxList.Add( new stHdrOO4Oindex {
                  szTableName = "PTCASE", siIdxId = 1
                , szName = "PTCASE_PATIENTKEY", siPrimary = 0, siUnique = 0
                , siFldsInKey = 1, lKeyLen = 10
                , siColIdxId = new short[] { 2 }
            });
            // The index flagged primary and unique is the second entry in the list, at zero-based
            // position 1, which is the value siPrimaryIdx receives below.
            idxList.Add( new stHdrOO4Oindex {
                  szTableName = "PTCASE", siIdxId = 2
                , szName = "PTCASE_PRIMARY", siPrimary = 1, siUnique = 1
                , siFldsInKey = 1, lKeyLen = 10
                , siColIdxId = new short[] { 1 }
            });
            PTCASE_idx = idxList;
            var numIdx = 2;
            // numIdx is fixed at 2, so the else branch is taken, and both branches give 1 anyway.
            // siPrimaryIdx is therefore 1, pointing at PTCASE_PRIMARY.
            var primeIdx = numIdx == 1 ? (short)1 : (short)1;
            // siNumCol 11 and siNumIdx 2 repeat the list counts, and lRecSize 126 is the last
            // column's lEndPos 124 plus the two-byte gap. All of these must be edited together
            // with the lists, while lBufSize is a separate literal.
            PTCASE_tab = new stHdrOO4Otbl()
            {
                  szTableName = "PTCASE", siNumCol = 11
                , lRecSize = 126, lBufSize = 170, pColumn = PTCASE_col
                , siNumIdx = 2, siPrimaryIdx = primeIdx, pIndex = PTCASE_idx
            };
            return;
        }
    }
}
