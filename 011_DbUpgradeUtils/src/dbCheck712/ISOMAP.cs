/*
 * Describes the ISOMAP table: the constructor lays out two short columns and one primary index,
 * then builds the table header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ISOMAP
    {
        // Create a list of columns for this table. Values are szName, siType, Precision (max number of chars of data), lBegPos, lEndPos
        public List<stHdrOO4Ocol> ISOMAP_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> ISOMAP_idx
        {
            get; set;
        }

        public stHdrOO4Otbl ISOMAP_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISOMAP_tab;
        }

        public ISOMAP()
        {
            // These siType 96 columns follow the text-column rule that lMaxLen is lPrec plus one.
            // ISO639_2B therefore spans 0–4 and ISO639_1 spans 6–9.
            ISOMAP_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol() { siColId=  1	, szName="ISO639_2B" ,	siType=	        96, lPrec=	3, lBegPos=	0, lEndPos=	4, lMaxLen=	4 },
new stHdrOO4Ocol() { siColId=  2	, szName="ISO639_1" ,	siType=	       96, lPrec=	2, lBegPos=	6, lEndPos=	9, lMaxLen=	3 }
            };

            List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();

            // lKeyLen 6 is ISO639_2B's 4 bytes plus the two-byte gap. This is the same sum that
            // gives 10 for an 8-byte key column.
            temp.Add(new stHdrOO4Oindex() { szTableName = "ISOMAP", siIdxId = 1, szName = "ISOMAP_PRIMARY", siPrimary = 1, siUnique = 1, siColIdxId = new short[1] { 1 }, siFldsInKey = 1, lKeyLen = 6 });

            ISOMAP_idx = temp;

            // lRecSize 11 is the last lEndPos, 9, plus two.
            ISOMAP_tab = new stHdrOO4Otbl() { szTableName = "ISOMAP", siNumCol = 2, lRecSize = 11, lBufSize = 14, pColumn = ISOMAP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ISOMAP_idx };
        } // End method

    }
}
