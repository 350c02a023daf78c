/*
 * Builds a fixed description of the FSETTING table in the constructor: nine column entries, one
 * primary index over User and Key, and a table entry that ties both lists together with record and
 * key sizes. The properties are filled in the order columns, index, table. GetTableDefn returns
 * the table entry, which reaches the other two lists through pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class FSETTING
    {
        public List<stHdrOO4Ocol> FSETTING_col { get; set; }
        public List<stHdrOO4Oindex> FSETTING_idx { get; set; }
        public stHdrOO4Otbl FSETTING_tab { get; set; }

        /// <summary>
        /// Returns whatever FSETTING_tab holds when called. The setter is public, so this need not
        /// be the entry the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return FSETTING_tab;
        }

        public FSETTING() {
            FSETTING_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
            {
                // Each column begins two bytes after the previous one ends, and lEndPos is lBegPos
                // plus lMaxLen. User spans 0 to 8, so Key runs from 10 to 10 + 256 = 266. siType 1
                // columns take lPrec + 1 (255 gives 256). siType 2 columns take 8 whatever their
                // lPrec.
                siColId= 1,
                szName= "User",
                siType= 2,
                lPrec= 10,
                lBegPos= 0,
                lEndPos= 8,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 2,
                szName= "Key",
                siType= 1,
                lPrec= 255,
                lBegPos= 10,
                lEndPos= 266,
                lMaxLen= 256
            },
            new stHdrOO4Ocol
            {
                siColId= 3,
                szName= "Scope",
                siType= 2,
                lPrec= 10,
                lBegPos= 268,
                lEndPos= 276,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 4,
                szName= "SettingType",
                siType= 2,
                lPrec= 5,
                lBegPos= 278,
                lEndPos= 286,
                lMaxLen= 8
            },
            new stHdrOO4Ocol
            {
                siColId= 5,
                szName= "Value",
                siType= 1,
                lPrec= 4000,
                lBegPos= 288,
                lEndPos= 4289,
                lMaxLen= 4001
            },
            new stHdrOO4Ocol
            {
                siColId= 6,
                szName= "ShortDescription",
                siType= 1,
                lPrec= 255,
                lBegPos= 4291,
                lEndPos= 4547,
                lMaxLen= 256
            },
            new stHdrOO4Ocol
            {
                siColId= 7,
                szName= "LongDescription",
                siType= 1,
                lPrec= 4000,
                lBegPos= 4549,
                lEndPos= 8550,
                lMaxLen= 4001
            },
            new stHdrOO4Ocol
            {
                siColId= 8,
                szName= "DefaultValue",
                siType= 1,
                lPrec= 4000,
                lBegPos= 8552,
                lEndPos= 12553,
                lMaxLen= 4001
            },
            new stHdrOO4Ocol
            {
                siColId= 9,
                szName= "Rules",
                siType= 1,
                lPrec= 255,
                lBegPos= 12555,
                lEndPos= 12811,
                lMaxLen= 256
            }
            };

            FSETTING_idx = new List<stHdrOO4Oindex>();

            // lKeyLen adds lMaxLen + 2 for each key column: (8 + 2) + (256 + 2) = 268, which is
            // also where Scope begins. siFldsInKey equals the count of siColId values listed.
            FSETTING_idx.Add(new stHdrOO4Oindex
            {
                szTableName= "FSETTING",
                siIdxId= 1,
                szName= "FSETTING_PK",
                siPrimary= 1,
                siUnique= 1,
                siFldsInKey= 2,
                lKeyLen= 268,
                siColIdxId= new short[] { 1,2
                }
            });
          
            // Assigned last because pColumn and pIndex are given the two lists, which would still
            // be null any earlier. lRecSize 12813 is Rules' end, 12811, plus the two-byte gap.
            FSETTING_tab = new stHdrOO4Otbl
            {
                szTableName ="FSETTING",
                siNumCol= 9,
                lRecSize= 12813,
                lBufSize= 12830,
                pColumn= FSETTING_col,
                siNumIdx= 1,
                siPrimaryIdx= 0,
                pIndex= FSETTING_idx,
            };

          
        }
    }
}
