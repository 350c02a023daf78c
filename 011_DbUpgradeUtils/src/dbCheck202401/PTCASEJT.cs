/*
 * Defines the four-column PTCASEJT table and its two composite indexes. It then wraps both lists
 * in the table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// The definition of the PTCASEJT table
    /// </summary>
    public class PTCASEJT
    {
        public List<stHdrOO4Ocol> PTCASEJT_col { get; set; }
        public List<stHdrOO4Oindex> PTCASEJT_idx { get; set; }
        public stHdrOO4Otbl PTCASEJT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTCASEJT_tab; }

        /// <summary>
        /// Every column spans 8, and a gap of 2 separates each column from the next. The last
        /// column therefore ends at 38, and lRecSize below is 40.
        /// </summary>
        public PTCASEJT()
        {
            // PTCASEJT
            PTCASEJT_col = new List<stHdrOO4Ocol>
            {
                // Summary
                new stHdrOO4Ocol{ siColId=1, szName="PtCase", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="Id", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=4, szName="NeedAnesVitals", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 }
            };

            List<stHdrOO4Oindex> _tIndexRow = new List<stHdrOO4Oindex>();
            // The primary key spans PtCase, Type and Id (siColId 1, 2 and 3). lKeyLen is 10 for
            // each key column, giving 30 here, even though Type has lPrec 5.
            _tIndexRow.Add(new stHdrOO4Oindex
            {
                szTableName = "PTCASEJT",
                siIdxId = 1,
                szName = "PTCASEJT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1, 2, 3 }
            });
            // This key leaves out PtCase, so it has two fields and lKeyLen 20. siFldsInKey must
            // match the length of siColIdxId.
            _tIndexRow.Add(new stHdrOO4Oindex
            {
                szTableName = "PTCASEJT",
                siIdxId = 2,
                szName = "PTCASEJT_TYPEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });

            PTCASEJT_idx = _tIndexRow;

            // siPrimaryIdx 0 is the zero-based position of PTCASEJT_PRIMARY in PTCASEJT_idx.
            // pColumn and pIndex reference the same lists as the properties.
            PTCASEJT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTCASEJT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PTCASEJT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTCASEJT_idx
            };
        }
    }
}
