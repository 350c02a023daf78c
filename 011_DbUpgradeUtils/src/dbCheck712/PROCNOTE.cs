/*
 * Supplies the in-memory definition of the PROCNOTE table, two columns with one primary index on
 * ProcCode, which GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PROCNOTE
    {
        public List<stHdrOO4Ocol> PROCNOTE_col { get; set; }
        public List<stHdrOO4Oindex> PROCNOTE_idx { get; set; }
        public stHdrOO4Otbl PROCNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCNOTE_tab;
        }

        public PROCNOTE()
        {
            // Note takes lPrec 100 plus one, 101 bytes, from 10 to 111, after ProcCode's 8 bytes
            // and a 2-byte gap.
            PROCNOTE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol(){siColId= 1,szName= "ProcCode",siType= 96,lPrec= 7,lBegPos= 0,lEndPos= 8,lMaxLen= 8   },
            new stHdrOO4Ocol(){siColId= 2,szName= "Note",siType= 1,lPrec= 100,lBegPos= 10,lEndPos= 111,lMaxLen= 101   }
            };
            List<stHdrOO4Oindex> tmp_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 covers ProcCode's 8 bytes and the gap.
            tmp_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCNOTE",
                siIdxId = 1,
                szName = "PROCNOTE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            }
            );

            PROCNOTE_idx = tmp_idx;

            // lRecSize 113 is Note's lEndPos 111 plus 2; pColumn and pIndex reuse the list objects
            // set above, so this must follow them.
            PROCNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCNOTE",
                siNumCol = 2,
                lRecSize = 113,
                lBufSize = 114,
                pColumn = PROCNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCNOTE_idx
            };
        }
    }

}
