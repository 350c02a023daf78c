/*
 * Supplies the LBPAYER table's schema as constant data: twenty-eight columns laid out end to end,
 * one primary index on the first column, and a header that combines them. Everything is built in
 * the constructor, in order: columns, index, header. The header stores references to the two lists
 * rather than copies. GetTableDefn hands out that header, so callers see a definition whose
 * counts, record size and key length are all consistent with the column list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class LBPAYER
    {
        /// <summary>
        /// Filled only by the constructor. Until then they hold null; after construction the
        /// header's pColumn and pIndex point at these same lists.
        /// </summary>
        public List<stHdrOO4Ocol> LBPAYER_col { get; set; } = null;
        public List<stHdrOO4Oindex> LBPAYER_idx { get; set; } = null;
        public stHdrOO4Otbl LBPAYER_tab { get; set; } = null;
        public stHdrOO4Otbl GetTableDefn() { return LBPAYER_tab; }
 
        public LBPAYER()
        {

            // Offsets chain as lBegPos + lMaxLen = lEndPos, and the next lBegPos is lEndPos + 2.
            // For example, Inactive runs from 80 to 88, and DefaultFolder begins at 90. Inserting
            // a column shifts every later lBegPos and lEndPos.
            LBPAYER_col = new List<stHdrOO4Ocol>() 
            {
	            new stHdrOO4Ocol{ siColId = 1, szName = "LBPayer", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L},
	            new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType=1, lPrec=50L, lBegPos=9L, lEndPos=60L, lMaxLen=51L},
	            new stHdrOO4Ocol{ siColId = 3, szName = "Bank", siType=96, lPrec=6L, lBegPos=62L, lEndPos=69L, lMaxLen=7L},
	            new stHdrOO4Ocol{ siColId = 4, szName = "Payment", siType=96, lPrec=6L, lBegPos=71L, lEndPos=78L, lMaxLen=7L},
	            new stHdrOO4Ocol{ siColId = 5, szName = "Inactive", siType=2, lPrec=5L, lBegPos=80L, lEndPos=88L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 6, szName = "DefaultFolder", siType=1, lPrec=255L, lBegPos=90L, lEndPos=346L, lMaxLen=256L},
	            new stHdrOO4Ocol{ siColId = 7, szName = "FieldDelimeter", siType=2, lPrec=5L, lBegPos=348L, lEndPos=356L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 8, szName = "DelimeterChar", siType=96, lPrec=1L, lBegPos=358L, lEndPos=360L, lMaxLen=2L},
	            new stHdrOO4Ocol{ siColId = 9, szName = "HasHeader", siType=2, lPrec=5L, lBegPos=362L, lEndPos=370L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 10, szName = "HeaderRows", siType=2, lPrec=5L, lBegPos=372L, lEndPos=380L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 11, szName = "HeadDateRow", siType=2, lPrec=5L, lBegPos=382L, lEndPos=390L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 12, szName = "HeadDateCol", siType=2, lPrec=5L, lBegPos=392L, lEndPos=400L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 13, szName = "HeadTotalRow", siType=2, lPrec=5L, lBegPos=402L, lEndPos=410L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 14, szName = "HeadTotalCol", siType=2, lPrec=5L, lBegPos=412L, lEndPos=420L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 15, szName = "HeadTraceRow", siType=2, lPrec=5L, lBegPos=422L, lEndPos=430L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 16, szName = "HeadTraceCol", siType=2, lPrec=5L, lBegPos=432L, lEndPos=440L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 17, szName = "HeadAcctNoRow", siType=2, lPrec=5L, lBegPos=442L, lEndPos=450L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 18, szName = "HeadAcctNoCol", siType=2, lPrec=5L, lBegPos=452L, lEndPos=460L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 19, szName = "PatientCol", siType=2, lPrec=5L, lBegPos=462L, lEndPos=470L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 20, szName = "DateCol", siType=2, lPrec=5L, lBegPos=472L, lEndPos=480L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 21, szName = "AmountCol", siType=2, lPrec=5L, lBegPos=482L, lEndPos=490L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 22, szName = "PmtCodeCol", siType=2, lPrec=5L, lBegPos=492L, lEndPos=500L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 23, szName = "DescriptionCol", siType=2, lPrec=5L, lBegPos=502L, lEndPos=510L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 24, szName = "ReferenceCol", siType=2, lPrec=5L, lBegPos=512L, lEndPos=520L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 25, szName = "DateFormat", siType=2, lPrec=5L, lBegPos=522L, lEndPos=530L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 26, szName = "DateDelimeter", siType=2, lPrec=5L, lBegPos=532L, lEndPos=540L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 27, szName = "DateDelimeterChar", siType=96, lPrec=1L, lBegPos=542L, lEndPos=544L, lMaxLen=2L},
	            new stHdrOO4Ocol{ siColId = 28, szName = "AmountFormat", siType=2, lPrec=5L, lBegPos=546L, lEndPos=554L, lMaxLen=8L},
            };

            // lKeyLen 9 is LBPayer's lMaxLen (7) plus 2, the same relation the other single-column
            // keys in these definitions show.
            LBPAYER_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex{ szTableName="LBPAYER", siIdxId=1, szName="LBPAYER_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen = 9L, siColIdxId = new short[]{1} },
            };

            // lRecSize 556 is AmountFormat's lEndPos (554) plus 2, and siNumCol matches the 28
            // column entries. lBufSize is a separate literal and is not computed from the columns.
            LBPAYER_tab = new stHdrOO4Otbl { szTableName = "LBPAYER", siNumCol = 28, lRecSize = 556L, lBufSize = 682, pColumn = LBPAYER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LBPAYER_idx };
        }
    }
}
