/*
 * Describes the CUSTRPT table as data: the constructor fills a list of 15 column records and a
 * one-entry index list, then builds a table record that points at both lists, and GetTableDefn
 * returns that record. Nothing is read or computed, and every size and offset is a literal. When a
 * column or index changes, the counts and sizes in the table record have to be edited by hand to
 * match.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CUSTRPT
    {
        public List<stHdrOO4Ocol> CUSTRPT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTRPT_idx { get; set; }
        public stHdrOO4Otbl CUSTRPT_tab { get; set; }
        /// <summary>
        /// Returns the same object the constructor built, not a copy, so callers see any change
        /// made through the public setters.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (CUSTRPT_tab);
        }
        public CUSTRPT()
        {
            // Each column's bytes run from lBegPos to lEndPos, and the next column starts two past
            // lEndPos (CustRpt ends at 8, Description starts at 10). siType 2 columns take 8
            // bytes, while siType 1 columns take lPrec+1, so Description with lPrec 30 has lMaxLen
            // 31.
            CUSTRPT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{siColId = 1 ,szName = "CustRpt",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2 ,szName = "Description",siType = 1,lPrec = 30,lBegPos = 10,lEndPos = 41,lMaxLen = 31},
                new stHdrOO4Ocol{siColId = 3 ,szName = "FilePath",siType = 1,lPrec = 255,lBegPos = 43,lEndPos = 299,lMaxLen = 256},
                new stHdrOO4Ocol{siColId = 4 ,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 301,lEndPos = 309,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5 ,szName = "IsCrystal",siType = 2,lPrec = 5,lBegPos = 311,lEndPos = 319,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6 ,szName = "PassUser",siType = 2,lPrec = 5,lBegPos = 321,lEndPos = 329,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7 ,szName = "CONTENT",siType = 113,lPrec = 1,lBegPos = 331,lEndPos = 815,lMaxLen = 484},
                new stHdrOO4Ocol{siColId = 8 ,szName = "Type",siType = 2,lPrec = 5,lBegPos = 817,lEndPos = 825,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 9 ,szName = "Order",siType = 2,lPrec = 5,lBegPos = 827,lEndPos = 835,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 10 ,szName = "Note",siType = 1,lPrec = 4000,lBegPos = 837,lEndPos = 4838,lMaxLen = 4001},
                new stHdrOO4Ocol{siColId = 11 ,szName = "CustRCat",siType = 2,lPrec = 10,lBegPos = 4840,lEndPos = 4848,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 12 ,szName = "PtAttachType",siType = 2,lPrec = 5,lBegPos = 4850,lEndPos = 4858,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 13 ,szName = "Consent",siType = 96,lPrec = 6,lBegPos = 4860,lEndPos = 4867,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 14 ,szName = "AtTab",siType = 2,lPrec = 10,lBegPos = 4869,lEndPos = 4877,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 15 ,szName = "SReport",siType = 2,lPrec = 10,lBegPos = 4879,lEndPos = 4887,lMaxLen = 8}
            };
            CUSTRPT_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so { 1 } keys on CustRpt, and lKeyLen 10 is its
            // lMaxLen 8 plus 2.
            CUSTRPT_idx.Add(new stHdrOO4Oindex { szTableName = "CUSTRPT", siIdxId = 1, szName = "CUSTRPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 4889 is SReport's lEndPos 4887 plus 2. siPrimaryIdx 0 is the list position
            // of the primary index, whose siIdxId is 1.
            CUSTRPT_tab = new stHdrOO4Otbl
      {
        szTableName = "CUSTRPT",
        siNumCol = 15,
        lRecSize = 4889,
        lBufSize = 4946,
        pColumn = CUSTRPT_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = CUSTRPT_idx
      };
        }
    }
}
