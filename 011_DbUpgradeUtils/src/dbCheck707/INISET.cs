/*
 * Builds a fixed description of the INISET table in the constructor: four columns with byte
 * offsets and lengths, one unique primary index on column 1, and a table record that links both
 * lists. GetTableDefn returns that record. The lists are created before the record, so pColumn and
 * pIndex hold them rather than null.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class INISET
    {

        public List<stHdrOO4Ocol> INISET_col { get; set; }

        public List<stHdrOO4Oindex> INISET_idx { get; set; }


        public stHdrOO4Otbl INISET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INISET_tab;
        }

        public INISET()
        {
            INISET_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol()
             {
                // Every column here follows one layout rule: lEndPos = lBegPos + lMaxLen, and the
                // next column starts two bytes later. For example, 0 + 8 = 8, so the next column
                // starts at 10.
                siColId = 1,
             szName = @"Iniset",
             siType = 2,
             lPrec = 10,
             lBegPos = 0,
             lEndPos = 8,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 2,
             szName = @"IsTemplate",
             siType = 2,
             lPrec = 5,
             lBegPos = 10,
             lEndPos = 18,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 3,
             szName = @"Description",
             siType = 1,
             lPrec = 50,
             lBegPos = 20,
             lEndPos = 71,
             lMaxLen = 51
             },
             new stHdrOO4Ocol()
             {
                siColId = 4,
             szName = @"Station",
             siType = 2,
             lPrec = 10,
             lBegPos = 73,
             lEndPos = 81,
             lMaxLen = 8
             } };
            var idxLst = new List<stHdrOO4Oindex>(); { }
            // lKeyLen is the key column's lMaxLen plus two: 8 + 2 = 10.
            idxLst.Add(
            new stHdrOO4Oindex()
            {
                szTableName = @"INISET",
                siIdxId = 1,
                szName = @"INISET_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,

                siColIdxId = new Int16[]
                    {
                        1
                    }
            }
            );
            INISET_idx = idxLst;
            // lRecSize is the last lEndPos plus two, 81 + 2 = 83. siNumCol and siNumIdx are set by
            // hand and must match the list counts.
            INISET_tab = new stHdrOO4Otbl()
            {
                szTableName = @"INISET",
                siNumCol = 4,
                lRecSize = 83,
                lBufSize = 98,
                pColumn = INISET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INISET_idx
            };
        }
    }
}
