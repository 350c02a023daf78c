/*
 * Builds a fixed description of the CUSTRPT table as plain data: one entry per column with its id,
 * type code, precision, length and byte span in a record, plus the index entries and a table
 * header that ties them together. The constructor fills the column list first, then the index
 * list, then the header from both, so the header is complete as soon as the object exists.
 * GetTableDefn hands back that header. Each column's span starts two bytes past the previous one's
 * end, and the header's record size is the last end plus two.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    //CREATE TABLE CUSTRPT
    //(
    //  CUSTRPT   NUMBER(10)                          NOT NULL,
    //  DESCRIPTION             VARCHAR2(30 BYTE),
    //  FILEPATH                VARCHAR2(255 BYTE),
    //  INACTIVE                NUMBER(5),
    //  ISCRYSTAL               NUMBER(5),
    //  PASSUSER                NUMBER(5),
    //  CONTENT                 LONG RAW,
    //  TYPE                    NUMBER(5),
    //  ORDER                   NUMBER(5),
    //  NOTE                    VARCHAR2(4000 BYTE),
    //  CUSTRCAT                NUMBER(10),
    //  PTATTACHTYPE            NUMBER(5),
    //  CONSENT                 VARCHAR2(6 BYTE),
    //  ATTAB                   NUMBER(10)
    //)
    public class CUSTRPT
    {
        /// <summary>
        /// Fourteen column entries in siColId order; the spans are laid end to end, so inserting or
        /// resizing one means shifting lBegPos and lEndPos of every later entry and the header's
        /// lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> CUSTRPT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTRPT_idx { get; set; }
        public stHdrOO4Otbl CUSTRPT_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor, or whatever has been assigned to
        /// CUSTRPT_tab since; nothing is rebuilt here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTRPT_tab;
        }
        public CUSTRPT()
        {
            // Numeric columns take sizeof(Int32)*2, that is 8 bytes, and text columns one more
            // than their declared length; lEndPos is lBegPos plus lMaxLen, so Description runs 10
            // + 31 = 41 and FilePath then starts at 43.
            CUSTRPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, siType = 2, szName = "CustRpt", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 0, lEndPos = 8},
                new stHdrOO4Ocol {siColId = 2, siType = 1, szName = "Description", lPrec = 30, lMaxLen = (30)+1, lBegPos = 10, lEndPos = 41},
                new stHdrOO4Ocol {siColId = 3, siType = 1, szName = "FilePath", lPrec = 255, lMaxLen = (255)+1, lBegPos = 43, lEndPos = 299},
                new stHdrOO4Ocol {siColId = 4, siType = 2, szName = "Inactive", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 301, lEndPos = 309},
                new stHdrOO4Ocol {siColId = 5, siType = 2, szName = "IsCrystal", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 311, lEndPos = 319},
                new stHdrOO4Ocol {siColId = 6, siType = 2, szName = "PassUser", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 321, lEndPos = 329},
                new stHdrOO4Ocol {siColId = 7, siType = 113, szName = "CONTENT", lPrec = 1, lMaxLen = 484, lBegPos = 331, lEndPos = 815},
                new stHdrOO4Ocol {siColId = 8, siType = 2, szName = "Type", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 817, lEndPos = 825},
                new stHdrOO4Ocol {siColId = 9, siType = 2, szName = "Order", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 827, lEndPos = 835},
                new stHdrOO4Ocol {siColId = 10, siType = 1, szName = "Note", lPrec = 4000, lMaxLen = (4000)+1, lBegPos = 837, lEndPos = 4838},
                new stHdrOO4Ocol {siColId = 11, siType = 2, szName = "CustRCat", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 4840, lEndPos = 4848},
                new stHdrOO4Ocol {siColId = 12, siType = 2, szName = "PtAttachType", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 4850, lEndPos = 4858},
                new stHdrOO4Ocol {siColId = 13, siType = 96, szName = "Consent", lPrec = 6, lMaxLen = (6)+1, lBegPos = 4860, lEndPos = 4867},
                new stHdrOO4Ocol {siColId = 14, siType = 2, szName = "AtTab", lPrec = 10,lMaxLen = sizeof(Int32)*2, lBegPos = 4869, lEndPos = 4877},
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            indexes.Add(new stHdrOO4Oindex { szTableName = "CUSTRPT", siIdxId = 1, szName = "CUSTRPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This second entry lists no key columns, so its field count and key length are 0 and
            // its column array is empty, yet it is still counted in siNumIdx.
            indexes.Add(new stHdrOO4Oindex { szTableName = "CUSTRPT", siIdxId = 2, szName = "SYS_IL0000035231C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            CUSTRPT_idx = indexes;

            // Built last because it reads the two lists assigned above; lRecSize 4879 is the last
            // column end 4877 plus 2, and siPrimaryIdx 0 is the list position of the primary
            // index.
            CUSTRPT_tab = new stHdrOO4Otbl() { szTableName = "CUSTRPT", siNumCol = 14, lRecSize = 4879, lBufSize = 4930, pColumn = CUSTRPT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = CUSTRPT_idx };
        }
    }
}
