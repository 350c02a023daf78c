/*
 * Holds the five-column DENTX table layout: column entries with byte spans, a primary index on Id,
 * and a header built from both lists after they exist, which GetTableDefn hands back.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    //CREATE TABLE DENTX
    //(
    //  ID                      NUMBER(10)            NOT NULL,
    //  STARTDTXCODE            CHAR(7 BYTE),
    //  ENDDTXCODE              CHAR(7 BYTE),
    //  FREQ                    NUMBER(5),
    //  CONSULTANTTYPE          NUMBER(5)
    //)
    public class DENTX
    {
        public List<stHdrOO4Ocol> DENTX_col { get; set; }
        public List<stHdrOO4Oindex> DENTX_idx { get; set; }
        public stHdrOO4Otbl DENTX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DENTX_tab;
        }
        public DENTX()
        {
            // Both code columns are 7-character text at 7 + 1 = 8 bytes, spanning 10–18 and 20–28;
            // the numeric columns around them also take 8, so every start is 10 apart.
            this.DENTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, siType = 2, szName = "Id", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 0, lEndPos = 8},
                new stHdrOO4Ocol {siColId = 2, siType = 96, szName = "StartDtxCode", lPrec = 7, lMaxLen = (7)+1, lBegPos = 10, lEndPos = 18},
                new stHdrOO4Ocol {siColId = 3, siType = 96, szName = "EndDtxCode", lPrec = 7, lMaxLen = (7)+1, lBegPos = 20, lEndPos = 28},
                new stHdrOO4Ocol {siColId = 4, siType = 2, szName = "Freq", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 30, lEndPos = 38},
                new stHdrOO4Ocol {siColId = 5, siType = 2, szName = "ConsultantType", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 40, lEndPos = 48}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // Key on column 1 alone: lKeyLen 10 = 8 + 2.
            indexes.Add(new stHdrOO4Oindex { szTableName = "DENTX", siIdxId = 1, szName = "DENTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            DENTX_idx = indexes;

            // Five columns ending at 48 give lRecSize 50; the header reads DENTX_col and
            // DENTX_idx, so both have to be assigned before this line.
            DENTX_tab = new stHdrOO4Otbl() { szTableName = "DENTX", siNumCol = 5, lRecSize = 50, lBufSize = 66, pColumn = DENTX_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DENTX_idx };
        }
    }
}
