/*
 * Builds the TJNOTES table definition from literals. It has four columns and one unique primary
 * key made of three of them, all referenced by a header that GetTableDefn returns once the
 * constructor has run.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class TJNOTES
    {
        public List<stHdrOO4Ocol> TJNOTES_col { get; set; }
        public List<stHdrOO4Oindex> TJNOTES_idx { get; set; }
        public stHdrOO4Otbl TJNOTES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TJNOTES_tab;
        }

        public TJNOTES()
        {
            // Notes is a varchar of 48, which gives lMaxLen 49. It starts at 30, two bytes after
            // Sequence ends at 28.
            TJNOTES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId =  1, szName =  "TrojanId", siType =  96, lPrec =  7, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },  /* c char */
                new stHdrOO4Ocol { siColId =  2, szName =  "Type", siType =  2, lPrec =  5, lBegPos =  10, lEndPos =  18, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  3, szName =  "Sequence", siType =  2, lPrec =  5, lBegPos =  20, lEndPos =  28, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  4, szName =  "Notes", siType =  1, lPrec =  48, lBegPos =  30, lEndPos =  79, lMaxLen =  49 }  /* Varying Character "Varchar" of upto 48 bytes length */
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // siFldsInKey 3 matches the three siColId entries TrojanId, Type and Sequence. Each of
            // these is 8 bytes plus 2, which gives lKeyLen 30.
            idxList.Add( new stHdrOO4Oindex {
                szTableName =  "TJNOTES",
                siIdxId =  1,
                szName =  "TJNOTES_PRIMARY",
                siPrimary =  1,
                siUnique =  1,
                siFldsInKey =  3,
                lKeyLen =  30,
                siColIdxId = new short[] { 1, 2, 3 }
            });
            TJNOTES_idx = idxList;

            // pColumn and pIndex hold the same list objects as the properties. If a property is
            // set to a new list later, the header still points at the old one. lRecSize 81 is 79
            // plus 2.
            TJNOTES_tab = new stHdrOO4Otbl{
                szTableName = "TJNOTES",
                siNumCol = 4,
                lRecSize = 81,
                lBufSize = 94,
                pColumn = TJNOTES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TJNOTES_idx
            };
        }
    }
}
