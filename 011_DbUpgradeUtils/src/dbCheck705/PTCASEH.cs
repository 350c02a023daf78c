/*
 * Builds the fixed layout description of the PTCASEH table: twelve column descriptors, two index
 * descriptors, and a table descriptor referring to both lists. All three are set in the
 * constructor and handed out by GetTableDefn. Its columns have the same names and types as
 * PTCASE's, with an extra leading PtCaseH column. Every shared column therefore sits 10 bytes
 * further into the record, and lRecSize grows from 126 to 136. All counts and offsets are literals
 * that must be kept in step with one another.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTCASEH
    {
        /// <summary>
        /// Same list instance as PTCASEH_tab.pColumn. Edits to its items show through the
        /// descriptor, but replacing the list does not.
        /// </summary>
        public List<stHdrOO4Ocol> PTCASEH_col { get; set; }
        public List<stHdrOO4Oindex> PTCASEH_idx {  get; set; }
        public stHdrOO4Otbl PTCASEH_tab { get; set; }


        /// <summary>
        /// Returns the descriptor built by the constructor, unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCASEH_tab;
        }

        public PTCASEH()
        {
            PTCASEH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol 
                {
                    // Each column starts two bytes after the previous lEndPos, and lEndPos is
                    // lBegPos plus lMaxLen, so PtCaseH covers 0 to 8 and PtCase starts at 10.
                    // INT32 and DATE columns are 8 bytes, while CHAR and ASCII are lPrec plus 1.
                    // SiteName, with lPrec 30, is therefore 31 bytes, running from 49 to 49+31=80.
                    siColId = 1, szName = "PtCaseH"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 2, szName = "PtCase"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 3, szName = "Patient"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 4, szName = "CaseType"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_CHAR)
                  , lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 5, szName = "CreationDate"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 6, szName = "SiteName"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_ASCII)
                  , lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 7, szName = "ProdType"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_CHAR)
                  , lPrec = 1, lBegPos = 82, lEndPos = 84, lMaxLen = 2 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 8, szName = "ExamDate"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 86, lEndPos = 94, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 9, szName = "StartDate"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 96, lEndPos = 104, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 10, szName = "CompleteDate"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 106, lEndPos = 114, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 11, szName = "Deleted"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 12, szName = "Audit"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8 
                }
             };
            // Unlike PTCASE, the primary index is listed first here, so its zero-based position is
            // 0. The siIdxId values 1 and 2 follow list order.
            var idxList = new List<stHdrOO4Oindex> ();
            idxList.Add( new stHdrOO4Oindex {
                  szTableName = "PTCASEH", siIdxId = 1
                , szName = "PTCASEH_PRIMARY", siPrimary = 1, siUnique = 1
                , siFldsInKey = 1, lKeyLen = 10
                , siColIdxId = new short[] { 1 }
            });
            // PTCASEH_PTCASEKEY keys on siColId 2, the PtCase column. It is not flagged unique, so
            // many rows may share one PtCase value, and lKeyLen is 10 for its one field.
            idxList.Add( new stHdrOO4Oindex {
                  szTableName = "PTCASEH", siIdxId = 2
                , szName = "PTCASEH_PTCASEKEY", siPrimary = 0, siUnique = 0
                , siFldsInKey = 1, lKeyLen = 10
                , siColIdxId = new short[] { 2 }
            });
            PTCASEH_idx = idxList;
            var numIdx = 2;
            // numIdx is 2, so the else branch gives 0, the list position of PTCASEH_PRIMARY. If
            // the index order changes, this value has to change with it.
            var primeIdx = numIdx == 1 ? (short)1 : (short)0;
            // lRecSize 136 is Audit's lEndPos 134 plus the two-byte gap. siNumCol 12 and siNumIdx
            // 2 must equal the list counts.
            PTCASEH_tab = new stHdrOO4Otbl()
            {
                  szTableName = "PTCASEH", siNumCol = 12
                , lRecSize = 136, lBufSize = 186, pColumn = PTCASEH_col
                , siNumIdx = 2, siPrimaryIdx = primeIdx, pIndex = PTCASEH_idx
            };
            return;
        }
    }
}
