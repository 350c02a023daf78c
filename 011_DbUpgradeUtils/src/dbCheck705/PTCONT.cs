/*
 * Builds the fixed layout description of the PTCONT table: twelve columns, a non-unique Patient
 * index, and a unique primary index on Contact. These are wrapped in a table descriptor that
 * GetTableDefn returns. The constructor fills the column list, then the index list, then the
 * descriptor, which reads both properties when it is created and so needs them set first. Its
 * column set matches the tail of PTCONHIS, sitting 20 bytes earlier in the record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTCONT
    {
        /// <summary>
        /// Same list instance as PTCONT_tab.pColumn. Item edits are shared, but reassigning this
        /// property leaves the descriptor on the original list.
        /// </summary>
        public List<stHdrOO4Ocol> PTCONT_col { get; set; }
        public List<stHdrOO4Oindex> PTCONT_idx {  get; set; }
        public stHdrOO4Otbl PTCONT_tab { get; set; }


        /// <summary>
        /// Returns the descriptor built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCONT_tab;
        }

        public PTCONT()
        {
            PTCONT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol 
                {
                    // Each column occupies lMaxLen bytes from lBegPos to lEndPos, with two bytes
                    // between columns. Note takes 4000+1=4001 bytes from 60 to 4061, so Deleted
                    // begins at 4063, and the columns after it follow the same rule up to
                    // ContactUser, which ends at 4110.
                    siColId = 1, szName = "Contact"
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
                    siColId = 3, szName = "Date"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 4, szName = "Time"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 5, szName = "User"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 6, szName = "StationId"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 7, szName = "Note"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_ASCII)
                  , lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 8, szName = "Deleted"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 9, szName = "NoteCode"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_CHAR)
                  , lPrec = 6, lBegPos = 4073, lEndPos = 4080, lMaxLen = 7 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 10, szName = "ContactDate"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_DATE)
                  , lPrec = 1, lBegPos = 4082, lEndPos = 4090, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 11, szName = "ContactTime"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 4092, lEndPos = 4100, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 12, szName = "ContactUser"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 4102, lEndPos = 4110, lMaxLen = 8 
                }
            };
            // PTCONT_PATIENTKEY keys on siColId 2, Patient, and is not flagged unique. lKeyLen 10
            // covers its single field.
            var idxList = new List<stHdrOO4Oindex> ();
            idxList.Add( new stHdrOO4Oindex {
                  szTableName = "PTCONT", siIdxId = 1
                , szName = "PTCONT_PATIENTKEY", siPrimary = 0, siUnique = 0
                , siFldsInKey = 1, lKeyLen = 10
                , siColIdxId = new short[] { 2 }
            });
            // The primary index is the second entry, at zero-based position 1, which siPrimaryIdx
            // must match.
            idxList.Add( new stHdrOO4Oindex {
                  szTableName = "PTCONT", siIdxId = 2
                , szName = "PTCONT_PRIMARY", siPrimary = 1, siUnique = 1
                , siFldsInKey = 1, lKeyLen = 10
                , siColIdxId = new short[] { 1 }
            });
            PTCONT_idx = idxList;
            var numIdx = 2;
            // numIdx is 2 and either branch yields 1, so siPrimaryIdx points at PTCONT_PRIMARY.
            var primeIdx = numIdx == 1 ? (short)1 : (short)1;
            // lRecSize 4112 is ContactUser's lEndPos 4110 plus the two-byte gap. lBufSize 4162 is
            // a separate literal, not derived from the columns here, and siNumCol 12 must equal
            // the column count.
            PTCONT_tab = new stHdrOO4Otbl()
            {
                  szTableName = "PTCONT", siNumCol = 12
                , lRecSize = 4112, lBufSize = 4162, pColumn = PTCONT_col
                , siNumIdx = 2, siPrimaryIdx = primeIdx, pIndex = PTCONT_idx
            };
            return;
        }
    }
}
