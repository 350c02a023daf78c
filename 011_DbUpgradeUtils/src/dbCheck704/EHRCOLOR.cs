/*
 * Hard-coded layout of the EHRCOLOR table: three 8-byte columns and a single two-column primary
 * key. The constructor assembles them into the record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EHRCOLOR
    {
        public List<stHdrOO4Ocol> EHRCOLOR_col { get; set; }//list of columns in the definition of this table
        public List<stHdrOO4Oindex> EHRCOLOR_idx { get; set; }//list of indices in the definition of this table
        public stHdrOO4Otbl EHRCOLOR_tab { get; set; }//definition of this table
        public stHdrOO4Otbl GetTableDefn()
        {
            return EHRCOLOR_tab;
        }
        public EHRCOLOR() //this is a constructor
        {
            EHRCOLOR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Index", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Color", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> tmplcl = new List<stHdrOO4Oindex>();
            // The key joins columns 1 and 2, EHROpts and Index. Its lKeyLen of 20 is 10 per field,
            // the same 10 that the single-field keys on 8-byte columns use in the other tables.
            tmplcl.Add(new stHdrOO4Oindex { szTableName = "EHRCOLOR", siIdxId = 1, szName = "EHRCOLOR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            EHRCOLOR_idx = tmplcl;
            // lRecSize 30 is Color's lEndPos, 28, plus 2. siPrimaryIdx 0 points at the only entry
            // in the index list.
            EHRCOLOR_tab = new stHdrOO4Otbl { szTableName = "EHRCOLOR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = EHRCOLOR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRCOLOR_idx };
        }
    }
}
