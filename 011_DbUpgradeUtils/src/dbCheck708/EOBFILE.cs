/*
 * Describes the EOBFILE table layout as five columns, two indexes and a header returned by
 * GetTableDefn, using the same byte-slot arrangement as the other table classes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class EOBFILE
    {
        /// <summary>
        /// CONTENT takes a 484-byte slot from 278 to 762, so Audit starts at 764 (762 + 2).
        /// </summary>
        public List<stHdrOO4Ocol> EOBFILE_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "EOBFile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "EOBDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "FileName", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 278, lEndPos = 762, lMaxLen = 484 },
            new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 764, lEndPos = 772, lMaxLen = 8 },
        };

        public List<stHdrOO4Oindex> EOBFILE_idx { get; set; } = new List<stHdrOO4Oindex>();

        public stHdrOO4Otbl EOBFILE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBFILE_tab;
        }

        public EOBFILE()
        {
            EOBFILE_idx.Add(new stHdrOO4Oindex { szTableName = "EOBFILE", siIdxId = 1, szName = "EOBFILE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This second index has no key columns, so siFldsInKey and lKeyLen are zero and the
            // column array is empty, yet it still counts toward siNumIdx.
            EOBFILE_idx.Add(new stHdrOO4Oindex { szTableName = "EOBFILE", siIdxId = 2, szName = "SYS_IL0000035055C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });

            // siPrimaryIdx is 0 because the primary index was added first. lRecSize 774 is Audit's
            // lEndPos of 772 plus 2.
            EOBFILE_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBFILE",
                siNumCol = 5,
                lRecSize = 774,
                lBufSize = 786,
                pColumn = EOBFILE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = EOBFILE_idx
            };
        }
    }
}
