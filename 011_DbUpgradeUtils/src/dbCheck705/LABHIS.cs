/*
 * Builds a fixed definition of the LABHIS table with nine column descriptors and two indexes. The
 * constructor creates them in that order and then a header that references both. GetTableDefn
 * returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class LABHIS
    {
        public List<stHdrOO4Ocol> LABHIS_col { get; set; }
        public List<stHdrOO4Oindex> LABHIS_idx { get; set; }
        public stHdrOO4Otbl LABHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {


            // Returns the header held in LABHIS_tab; replacing it through the public setter
            // changes what this returns.
            return LABHIS_tab;
        }
        public LABHIS()
        {
            LABHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Positions chain with a two-position gap: LabHis 0..8, then Provider 10..21
                    // (siType 96, lPrec 10 + 1 = 11), then LabOrder 23..31. DateOut and DateIn
                    // (siType 12) and TimeOut and TimeIn (siType 2) each take 8. Widening any
                    // column shifts every later lBegPos, lEndPos and lRecSize.
                    siColId=1,
                    szName="LabHis",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
            },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="Provider",
                    siType=96,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=21,
                    lMaxLen=11
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="LabOrder",
                    siType=2,
                    lPrec=10,
                    lBegPos=23,
                    lEndPos=31,
                    lMaxLen=8
            },
            new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="Item",
                    siType=2,
                    lPrec=5,
                    lBegPos=33,
                    lEndPos=41,
                    lMaxLen=8
            },
            new stHdrOO4Ocol()
                {
                    siColId=5,
                    szName="IsIn",
                    siType=2,
                    lPrec=5,
                    lBegPos=43,
                    lEndPos=51,
                    lMaxLen=8
            },
            new stHdrOO4Ocol()
                {
                    siColId=6,
                    szName="DateOut",
                    siType=12,
                    lPrec=1,
                    lBegPos=53,
                    lEndPos=61,
                    lMaxLen=8
            },
            new stHdrOO4Ocol()
                {
                    siColId=7,
                    szName="TimeOut",
                    siType=2,
                    lPrec=10,
                    lBegPos=63,
                    lEndPos=71,
                    lMaxLen=8
            },
            new stHdrOO4Ocol()
                {
                    siColId=8,
                    szName="DateIn",
                    siType=12,
                    lPrec=1,
                    lBegPos=73,
                    lEndPos=81,
                    lMaxLen=8
            },
            new stHdrOO4Ocol()
                {
                    siColId=9,
                    szName="TimeIn",
                    siType=2,
                    lPrec=10,
                    lBegPos=83,
                    lEndPos=91,
                    lMaxLen=8
            }
            };
            LABHIS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // siColIdxId holds siColId values, so LABHIS_LABORDER keys on 3 and 4,
                    // LabOrder and Item. Its lKeyLen of 20 is two key columns at 10 each.
                    szTableName="LABHIS",
                    siIdxId=1,
                    szName="LABHIS_LABORDER",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=2,
                    lKeyLen=20,
                    siColIdxId=new short []{ 3,4}
            },
            new stHdrOO4Oindex()
                {
                    szTableName="LABHIS",
                    siIdxId=2,
                    szName="LABHIS_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short []{ 1}
            }
        };
            // Nine columns and two indexes match the lists. lRecSize 93 is TimeIn's end, 91, plus
            // 2. siPrimaryIdx 1 is the second entry, LABHIS_PRIMARY, since as in LABCOSTS the
            // primary index is listed last.
            LABHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "LABHIS",
                siNumCol = 9,
                lRecSize = 93,
                lBufSize = 138,
                pColumn = LABHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABHIS_idx
            };
        }
       
    }
}
