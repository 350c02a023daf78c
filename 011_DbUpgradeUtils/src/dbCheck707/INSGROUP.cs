/*
 * Defines the INSGROUP table as two seven-byte siType 96 columns, ParentCompany and Company, which
 * together form its unique primary key. The constructor assembles them with that index into the
 * table record that GetTableDefn returns. The record holds the same list objects as the _col and
 * _idx properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class INSGROUP
    {

        public List<stHdrOO4Ocol> INSGROUP_col { get; set; }

        public List<stHdrOO4Oindex> INSGROUP_idx { get; set; }


        public stHdrOO4Otbl INSGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSGROUP_tab;
        }

        public INSGROUP()
        {
            INSGROUP_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol()
             {
                siColId = 1,
             szName = @"ParentCompany",
             siType = 96,
             lPrec = 6,
             lBegPos = 0,
             lEndPos = 7,
             lMaxLen = 7
             },
             new stHdrOO4Ocol()
             {
                siColId = 2,
             szName = @"Company",
             siType = 96,
             lPrec = 6,
             lBegPos = 9,
             lEndPos = 16,
             lMaxLen = 7
             } };
            var idxLst = new List<stHdrOO4Oindex>(); { }
            // The key covers both columns, so lKeyLen is (7 + 2) + (7 + 2) = 18. This equals
            // lRecSize because the key spans the whole record.
            idxLst.Add(
            new stHdrOO4Oindex()
            {
                szTableName = @"INSGROUP",
                siIdxId = 1,
                szName = @"INSGROUP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,

                siColIdxId = new Int16[]
                    {
                        1, 
						2				}
            }
            );
            INSGROUP_idx = idxLst;
            // siNumCol 2 and siNumIdx 1 are literals that must stay equal to the list counts.
            INSGROUP_tab = new stHdrOO4Otbl()
            {
                szTableName = @"INSGROUP",
                siNumCol = 2,
                lRecSize = 18,
                lBufSize = 22,
                pColumn = INSGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSGROUP_idx
            };
        }
    }
}
