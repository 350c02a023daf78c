/*
 * Builds a fixed, in-memory description of one table for the schema checks. It covers the table's
 * columns with their type codes, precision and byte positions, its indexes, and a header that ties
 * them together. The constructor fills the column list, then the index list, then the header that
 * points at both lists. GetTableDefn then hands that header out. Every value is a literal, and
 * nothing is read from a database.
 */
namespace DbUpgradeUtils.dbCheck708
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class FITEMADD
    {
        public List<stHdrOO4Ocol> FITEMADD_col { get; set; }

        public List<stHdrOO4Oindex> FITEMADD_idx { get; set; }

        public stHdrOO4Otbl FITEMADD_tab { get; set; }

        /// <summary>
        /// Returns the header instance built in the constructor itself, so every caller shares it
        /// and its lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FITEMADD_tab;
        }

        public FITEMADD()
        {
            // Columns sit back to back with a two-byte gap. Each lBegPos is the previous lEndPos
            // plus 2, so FItem starts at 10 because FItemAdd ends at 8. lEndPos is always lBegPos
            // plus lMaxLen. For the siType 1 and 96 columns, lMaxLen is lPrec plus one, as with
            // Answer at 50 and 51.
            this.FITEMADD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="FItemAdd",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="FItem",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="Answer",siType=1,lPrec=50,lBegPos=20,lEndPos=71,lMaxLen=51},
                new stHdrOO4Ocol(){siColId=4,szName="Color",siType=2,lPrec=10,lBegPos=73,lEndPos=81,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5,szName="AddAlert",siType=2,lPrec=5,lBegPos=83,lEndPos=91,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=6,szName="Alert",siType=96,lPrec=7,lBegPos=93,lEndPos=101,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=7,szName="AddPtNeed",siType=2,lPrec=5,lBegPos=103,lEndPos=111,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=8,szName="NeedCode",siType=96,lPrec=6,lBegPos=113,lEndPos=120,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=9,szName="NumFlag",siType=2,lPrec=5,lBegPos=122,lEndPos=130,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=10,szName="NumValue1",siType=2,lPrec=0,lBegPos=132,lEndPos=140,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=11,szName="NumValue2",siType=2,lPrec=0,lBegPos=142,lEndPos=150,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=12,szName="AlertType",siType=2,lPrec=5,lBegPos=152,lEndPos=160,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=13,szName="MedAlert",siType=2,lPrec=10,lBegPos=162,lEndPos=170,lMaxLen=8},
            };
            List<stHdrOO4Oindex> l_idx;
            l_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so {2} selects FItem.
            l_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="FITEMADD",
                siIdxId=1,
                szName="FITEMADD_FITEM",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId=new short[] {2},
            });
            l_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="FITEMADD",
                siIdxId=2,
                szName="FITEMADD_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId=new short[] {1},
            });
            this.FITEMADD_idx = l_idx;
            // The header is built last because pColumn and pIndex take the lists assigned above.
            // Replacing a list through its setter later leaves the header pointing at the old one.
            // lRecSize 172 is the last lEndPos, 170, plus 2. siPrimaryIdx 1 is the zero-based list
            // position of FITEMADD_PRIMARY, not its siIdxId of 2.
            this.FITEMADD_tab = new stHdrOO4Otbl()
            {
                szTableName="FITEMADD",
                siNumCol=13,
                lRecSize=172,
                lBufSize=226,
                pColumn=FITEMADD_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=FITEMADD_idx,
            };
        }
    }
}
