/*
 * Builds the fixed layout of the three-column PTCASEJT table, whose two indexes are both compound
 * keys, and exposes the resulting table descriptor through GetTableDefn. Everything is filled in
 * by the constructor from literals.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTCASEJT
    {
        public List<stHdrOO4Ocol> PTCASEJT_col { get; set; }
        public List<stHdrOO4Oindex> PTCASEJT_idx {  get; set; }
        public stHdrOO4Otbl PTCASEJT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return PTCASEJT_tab;
        }

        public PTCASEJT()
        {
            PTCASEJT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol 
                {
                    // All three columns are INT32 at 8 bytes with two-byte gaps, so the last one
                    // ends at 28 and lRecSize is 30.
                    siColId = 1, szName = "PtCase"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 2, szName = "Type"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
                }
                , new stHdrOO4Ocol 
                {
                    siColId = 3, szName = "Id"
                  , siType = ((short)SIH_TYPE_CODES.SIH_TYPE_INT32)
                  , lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 
                }
            };
            var idxList = new List<stHdrOO4Oindex> ();
            // The primary key spans all three columns, so its uniqueness applies to the full
            // PtCase, Type, Id combination. lKeyLen is 10 per field, 3×10=30, even though Type has
            // lPrec 5.
            idxList.Add( new stHdrOO4Oindex {
                  szTableName = "PTCASEJT", siIdxId = 1
                , szName = "PTCASEJT_PRIMARY", siPrimary = 1, siUnique = 1
                , siFldsInKey = 3, lKeyLen = 30
                , siColIdxId = new short[] { 1,2,3 }
            });
            // PTCASEJT_TYPEKEY covers columns 2 and 3 in that order, giving lKeyLen 2×10=20, and
            // is not flagged unique.
            idxList.Add( new stHdrOO4Oindex {
                  szTableName = "PTCASEJT", siIdxId = 2
                , szName = "PTCASEJT_TYPEKEY", siPrimary = 0, siUnique = 0
                , siFldsInKey = 2, lKeyLen = 20
                , siColIdxId = new short[] { 2,3 }
            });
            PTCASEJT_idx = idxList;
            var numIdx = 2;
            // numIdx is 2, so primeIdx is 0, the list position of PTCASEJT_PRIMARY.
            var primeIdx = numIdx == 1 ? (short)1 : (short)0;
            PTCASEJT_tab = new stHdrOO4Otbl()
            {
                  szTableName = "PTCASEJT", siNumCol = 3
                , lRecSize = 30, lBufSize = 42, pColumn = PTCASEJT_col
                , siNumIdx = 2, siPrimaryIdx = primeIdx, pIndex = PTCASEJT_idx
            };
            return;
        }
    }
}
