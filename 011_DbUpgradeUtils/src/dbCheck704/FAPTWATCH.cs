/*
 * Defines FAPTWATCH, which carries two indexes: a unique primary one on column 1 and a non-unique
 * one on columns 3 and 4. GetTableDefn returns the table record that holds both indexes along with
 * the four columns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class FAPTWATCH
    {
        public List<stHdrOO4Ocol> FAPTWATCH_col { get; set; }
        public List<stHdrOO4Oindex> FAPTWATCH_idx { get; set; }
        public stHdrOO4Otbl FAPTWATCH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return FAPTWATCH_tab; }
        public FAPTWATCH()
        {
            FAPTWATCH_col = new List<stHdrOO4Ocol> {
                        new stHdrOO4Ocol {  siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                        new stHdrOO4Ocol {  siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                        new stHdrOO4Ocol {  siColId = 3, szName = "Instructor", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                        new stHdrOO4Ocol {  siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8}};
            List<stHdrOO4Oindex> FAPTWATCH_idx = new List<stHdrOO4Oindex>();
            FAPTWATCH_idx.Add(new stHdrOO4Oindex { szTableName = "FAPTWATCH", siIdxId = 1, szName = "FAPTWATCH_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                lKeyLen = 10,  siColIdxId = new short[]{1}});
            // The second index has siPrimary 0 and siUnique 0 and keys on columns 3 then 4, so
            // lKeyLen is (8 + 2) + (8 + 2) = 20.
            FAPTWATCH_idx.Add(new stHdrOO4Oindex { szTableName = "FAPTWATCH", siIdxId = 2, szName = "FAPTWATCH_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 2,
                lKeyLen = 20,  siColIdxId = new short[]{3, 4}});
            this.FAPTWATCH_idx = FAPTWATCH_idx;
            // siNumIdx is 2 to match the two entries. siPrimaryIdx is 0, and the entry at position
            // 0 of pIndex is the one with siPrimary 1.
            FAPTWATCH_tab = new stHdrOO4Otbl { 
                                            szTableName = "FAPTWATCH", siNumCol = 4, lRecSize = 40, lBufSize = 58,
                                            pColumn = FAPTWATCH_col,
                                            siNumIdx = 2, siPrimaryIdx = 0, pIndex = FAPTWATCH_idx
            };
        }
 }
 }
