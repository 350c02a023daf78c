/*
 * Builds the definition of a table named SYSBLOB with four columns and two indexes: a unique
 * primary index on Id and a non-unique index on Type and Name together. GetTableDefn returns the
 * resulting table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class SYSBLOB
    {
        public List<stHdrOO4Ocol> SYSBLOB_col { get; set; }
        public List<stHdrOO4Oindex> SYSBLOB_idx { get; set; }
        public stHdrOO4Otbl SYSBLOB_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return SYSBLOB_tab;
        }

        public SYSBLOB()
        {
            // Name, siType 1 with lPrec 255, takes 256 bytes from 20 to 276. CONTENT follows at
            // 278, keeping the 2-byte gap.
            SYSBLOB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol {siColId=2,szName="Type",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol {siColId=3,szName="Name",siType=1,lPrec=255,lBegPos=20,lEndPos=276,lMaxLen=256},
                new stHdrOO4Ocol {siColId=4,szName="CONTENT",siType=113,lPrec=1,lBegPos=278,lEndPos=762,lMaxLen=484}
            };

            SYSBLOB_idx = new List<stHdrOO4Oindex>();
            SYSBLOB_idx.Add(new stHdrOO4Oindex { szTableName = "SYSBLOB", siIdxId = 1, szName = "SYSBLOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[4] { 1, 0, 0, 0 } });
            // lKeyLen adds up each key column's lMaxLen plus 2: Type (8 + 2) and Name (256 + 2)
            // give 268.
            SYSBLOB_idx.Add(new stHdrOO4Oindex { szTableName = "SYSBLOB", siIdxId = 2, szName = "SYSBLOB_TYPENAMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new short[4] { 2, 3, 0, 0 } });

            // siPrimaryIdx 0 is the list position of SYSBLOB_PRIMARY, which is added first.
            // lRecSize 764 is the last lEndPos, 762, plus 2.
            SYSBLOB_tab = new stHdrOO4Otbl
            {
                szTableName="SYSBLOB",
                siNumCol = 4,
                lRecSize = 764,
                lBufSize = 774,
                pColumn = SYSBLOB_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SYSBLOB_idx
            };
        }
    }
}
